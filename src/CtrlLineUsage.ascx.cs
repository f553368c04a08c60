/*
 * Shows which users a telephony line is used by, and lets the maintainer open one of them in the
 * user dialog. InitializeCtrl reads the usage param from the action adapter and fills the user
 * grid from its UserOfLine set through FillDataGridLineUsers. The header's refresh re-runs the
 * action and refills the grid from the new result. The Go-to-user button first resolves one
 * selected row, from the hidden text box or the grid's own selection, then opens the user
 * sub-dialog for that row's ParentID and ObjectID.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.UI;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Exceptions;
using CALBEREL.Atlas.ExtensionMethods.Data;
using CALBEREL.Atlas.Telephony;
using CALBEREL.Atlas.Utilities;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public partial class CtrlLineUsage : CtrlPerformAction, IPerformActionModal
    {
        protected override string GetActionID()
        {
            return "Line.ActionIDUsage";
        }

        protected override void InitializeCtrl()
        {
            // The help topic and the two buttons' texts are set on every request, while the grid,
            // bindings and header texts are set only inside the IsPostBack branch.
            ctrlHeader.HelpTopicId = 85;

            // The call number is only shown: the mapping fills the box from the param and does not
            // write it back.
            ActionAdapter.AddParamMapping(new FRWParamMapping(nameof(CFGLineUsageParam.CallNumberComplete),
                                                              new FRWMappingTextBox(TextCallNumber),
                                                              new FRWMappingLabel(LabelCallNumber),
                                                              FRWParamMapping.DataDirection.OnlyFromParamToInputControl));

            var param = (CFGLineUsageParam)ActionAdapter.GetParam();

            if (IsPostBack)
            {
                SelectLineUsers.Multiselect = false;

                SelectLineUsers.SetObjectTypeImages(new ConfigurationLineSelectionDialog().GetImageURL());

                // The grid is filled before BindData, from the param's plain data set;
                // FillDataGridLineUsers works on a copy of it.
                FillDataGridLineUsers(param.UserOfLine);

                ActionAdapter.BindData();

                ctrlHeader.Title = ResX.Ids_LineUsageDialogTitle;
                ctrlHeader.Description = ResX.Ids_LineUsageDialogDescription;

                RadPanelItemLineUsage.Text = ResX.Ids_RegionLineUsage;

                ArrayList headerEntries = new ArrayList();
                // The history entry pairs the line label with the line's name from the param.
                headerEntries.Add(new FRWHeaderHistoryEntry(ResX.Ids_Line, param.LineName, ResX.Ids_NewLine));

                ctrlHeader.HeaderHistoryDatas = headerEntries;
            }

            PushButtonBarButtonBack.Text = ResX.Ids_ButtonBack;
            PushButtonBarButtonGotoUser.Text = ResX.Ids_ButtonGotoUser;
        }

        /// <summary>
        /// Rewrites column 4 of every row in table 0 of a copy of the set, then hands the copy to
        /// the grid; the param keeps the plain names, so each request wraps them once.
        /// </summary>
        private void FillDataGridLineUsers(DataSet a_dsUserOfLine)
        {
            a_dsUserOfLine = a_dsUserOfLine.Copy();
            foreach (DataRow row in a_dsUserOfLine.Tables[0].Rows)
            {
                // Column 1 is JavaScript-string-encoded and then URI-escaped before it goes into
                // the single-quoted script call, and column 4 is HTML-encoded before it becomes
                // the link text. For example, the name a&b becomes the link text a&amp;b.
                row[4] = "<a href=\"javascript:__gotoUser('" + Uri.EscapeDataString(HttpUtility.JavaScriptStringEncode(row[1].ToString())) + "');\">" + HttpUtility.HtmlEncode(row[4].ToString()) + "</a>";
            }

            SelectLineUsers.Fill(a_dsUserOfLine);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ctrlHeader.CloseDialog += ctrlHeader_CloseDialog;
            ctrlHeader.RefreshDialog += ctrlHeader_RefreshDialog;
            PushButtonBar.Click += PushButtonBar_Click;

            ScriptManager manager;

            if (Page != null)
            {
                // Registering the refresh button makes it post back asynchronously through the
                // ScriptManager; when no ScriptManager is on the page this step is skipped.
                if ((manager = ScriptManager.GetCurrent(Page)) != null)
                {
                    manager.RegisterAsyncPostBackControl(ctrlHeader.RefreshButton);
                }
            }
        }

        private void Cancel()
        {
            DetailView.Return();
        }

        private void JumpToUser()
        {
            Hashtable data = SelectLineUsers.GetSelectedItemGuids();
            IDictionaryEnumerator enumerator = data.GetEnumerator();

            // The entry taken is whichever one the Hashtable enumerator yields first, and
            // Hashtable order is unspecified, so a single selection is assumed. When nothing is
            // selected, no dialog opens.
            if (enumerator.MoveNext())
            {
                DataRow row = (DataRow)enumerator.Value;
                DetailView.ShowSubDialog("~/WebConfigurationUserGroups/CtrlUserNewModify.ascx", "User.ActionProperties", new ATVisualObjectInfo(row["ParentID"].ToString(), row["ObjectID"].ToString(), "User.ObjectType"));
            }
        }

        private void RefreshUsersOfLineList()
        {
            var result = ActionAdapter.ExecuteAction(true);

            EvalActionResult(result, null, delegate () {
                // The pattern test leaves the grid and param unchanged when the result carries no
                // usage param. Otherwise the adapter's param takes the new set, so later fills
                // read the refreshed users.
                if (result.Param is CFGLineUsageParam param)
                {
                    var lineUsageParam = (CFGLineUsageParam)ActionAdapter.GetParam();
                    lineUsageParam.UserOfLine = param.UserOfLine;
                    FillDataGridLineUsers(lineUsageParam.UserOfLine);
                }
            });
        }

        private void ctrlHeader_CloseDialog(object sender, EventArgs e)
        {
            Cancel();
        }

        private void ctrlHeader_RefreshDialog(object sender, EventArgs e)
        {
            RefreshUsersOfLineList();
        }

        private void PushButtonBar_Click(object sender, EventArgs e)
        {
            PushButtonBarButton button = (PushButtonBarButton)sender;

            switch (button.ID)
            {
                case "PushButtonBarButtonBack":
                    Cancel();
                    break;

                case "PushButtonBarButtonGotoUser":
                    // A value in the hidden text box replaces the grid's whole selection with that
                    // one GUID. When the box is empty, JumpToUser uses whatever the grid already
                    // has selected.
                    if (TextBoxSelectedUser.Text.Length > 0)
                    {
                        ATGuidCollection selectedGuids = new ATGuidCollection(new ATGuid[] { new ATGuid(TextBoxSelectedUser.Text) });

                        SelectLineUsers.UnSelectAllItems();
                        SelectLineUsers.SelectItems(selectedGuids);
                    }
                    JumpToUser();
                    break;
            }
        }
    }
}
