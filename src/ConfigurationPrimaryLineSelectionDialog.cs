/*
 * Selection dialog that points the user's primary virtual line at a chosen real line. Setup
 * matches the extra-line dialog apart from its own title and action text and a single line icon.
 * DialogAssign rewrites the primary virtual line from the first selected row and blanks its name.
 * It then has the base helper format a new name. Only when a line comes back does it store the
 * line, mark it for team display and record on the user that the primary line was chosen from the
 * list.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using System.Web.UI;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config.User;
using CALBEREL.GUI.Framework;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Dialog.Public;
using CALBEREL.GUI.Web.ConfigurationTelephony;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    [Serializable()]
    public class ConfigurationPrimaryLineSelectionDialog : ConfigurationLineSelectionBase
    {
        #region Constructor/Destructor
        public ConfigurationPrimaryLineSelectionDialog()
            : base()
        { 
        }
        public ConfigurationPrimaryLineSelectionDialog(FRWActionAdapter a_actionAdapter)
            : base()
        {
            StringCollection lsSortColumnNames = new StringCollection();
            lsSortColumnNames.Add("m_name");
            lsSortColumnNames.Add("m_callNumber");
            lsSortColumnNames.Add("m_pbx");
            lsSortColumnNames.Add("m_dialParam");   
        
            base.ActionAdapter = a_actionAdapter;           
            base.ColumnBuilder = new ColumnBuilderLineSelectionDialog();
            base.DialogDescription = ResX.Ids_LineSelectionDialogDescription;
            base.DialogTitle = ResX.Ids_PrimaryLineSelectionDialogTitle;
            base.FilterControlName = "~/WebConfigurationTelephony/CtrlLinesFilter.ascx";
            base.Multiselect = false;
            base.SortColumnNames = lsSortColumnNames;
            
            String lsUserName = String.Empty;
            if (a_actionAdapter.GetResource().ObjectType == "User.ObjectType")
            {
                lsUserName = a_actionAdapter.GetResource().Name;
            }

            HeaderHistory.Add(new FRWHeaderHistoryEntry(ResX.Ids_LineSelectionDialogUser,
                                                        lsUserName, ResX.Ids_LineSelectionDialogNewUser));

            base.SetActionDisplayInfo(Actions.Apply,
                                      new FRWSelectionDialogActionDisplayInfo(ResX.Ids_LineSelectionDialogActionText, ResX.Ids_PrimaryLineSelectionDialogActionText));
        }
        #endregion Constructor/Destructor

        #region Functions [Public]
        public override FRWNoteListItem GetNoteListItem(System.Data.DataRow a_row)
        {
            return new FRWNoteListItem(new ATVisualObjectInfo((string)a_row["ParentID"], (string)a_row["ObjectID"], (string)a_row["ObjectType"]),
                ((string)a_row[4]),
                ResX.Ids_LineSelectionDialogActionPBX + ": " + ((string)a_row[6]) + 
                ", " +ResX.Ids_LineSelectionDialogActionCallNumber+": " + ((string)a_row[5]));
        }
        public override Hashtable GetImageURL()
        {
            DisplayInfoFactory l_displayFactory = new DisplayInfoFactory();
            Hashtable lhtImgRef = new Hashtable();
            // Only the plain line icon is registered here.
            lhtImgRef.Add("Line.Object", l_displayFactory.GetImageURL("Line.Object"));
            return lhtImgRef;
        }
        public override CALBEREL.GUI.Framework.Web.FRWSelectionDialogConfiguration.ButtonResult DialogAssign(Page a_page, Hashtable a_selectedItems)
        {
            CFGUser l_user = (CFGUser)ActionAdapter.GetParam();

            // An empty selection leaves the user unchanged and still returns Apply.
            if (a_selectedItems.Count > 0)
            {
                IDictionaryEnumerator l_ideSelectedItems = a_selectedItems.GetEnumerator();
                if (l_ideSelectedItems.MoveNext()) // no check if there is more than one selected...
                {
                    // Fields are set on the object returned by GetPrimaryVirtualLine;
                    // SetVirtualLine further down writes it back to the user's collection.
                    CFGVirtualLineParm l_vlpPrimary = l_user.VirtualLines.GetPrimaryVirtualLine();
                    DataRow l_drVirtualLines = (DataRow)l_ideSelectedItems.Value;
                    l_vlpPrimary.RealLineGuid = new ATGuid(l_drVirtualLines["ObjectID"].ToString());
                    l_vlpPrimary.LineInfo = l_drVirtualLines[5].ToString();
                    // Column 4, the title in the note list, becomes the real line name; column 5
                    // becomes the line info.
                    l_vlpPrimary.RealLineName = l_drVirtualLines[4].ToString();
                    // The name is blanked before formatting. If formatting returns no line, the
                    // blank stays on this object and nothing is stored.
                    l_vlpPrimary.Name = "";

                    // The owner is set only when the dialog's resource is a user, using that
                    // resource's ID; otherwise the previous owner GUID is kept.
                    if (ActionAdapter.GetResource().ObjectType == "User.ObjectType")
                    {
                        l_vlpPrimary.LineOwnerGuid = new ATGuid(ActionAdapter.GetResource().ID);
                    }

                    // Name formatting
                    ListDictionary l_ldName = new ListDictionary();
                    l_ldName.Add(l_vlpPrimary.Guid, l_vlpPrimary);
                    CFGVirtualLineCollectionParam l_vlcName = new CFGVirtualLineCollectionParam(l_ldName, false);

                    FormatVirtualLineName(a_page, ref l_vlcName);

                    IDictionaryEnumerator l_ideVirtual = l_vlcName.VirtualLines.GetEnumerator();
                    // If the action fails, the original entry comes back, so its blank name is
                    // copied onto itself and the remaining assignments still run.
                    if (l_ideVirtual.MoveNext())
                    {
                        l_vlpPrimary.Name = ((CFGVirtualLineParm)l_ideVirtual.Value).Name;
                        l_vlpPrimary.DisplayInTeamAssistent = true;
                        // The source value and PrimaryLineChooseOverList are changed only together
                        // with storing the line, so a returned empty collection leaves both as
                        // they were.
                        l_user.PrimaryLineSource = 2;
                        l_user.VirtualLines.SetVirtualLine(l_vlpPrimary);
                        l_user.VirtualLines.PrimaryLineChooseOverList = true;
                    }
                }
            }
            // Apply is returned in every case, including an empty selection.
            return CALBEREL.GUI.Framework.Web.FRWSelectionDialogConfiguration.ButtonResult.Apply;

        }
        #endregion Functions [Public]    

    }
}
