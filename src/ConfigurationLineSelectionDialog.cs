/*
 * Selection dialog that adds a chosen line to the edited user as an extra virtual line. The
 * adapter constructor sets columns, sort names, filter control, single selection, texts and a
 * header entry with the user's name. The parameterless constructor leaves all of that to the base.
 * GetNoteListItem and GetImageURL supply row summaries and icons. DialogAssign builds the new
 * virtual line from the first selected row, has the base helper format its name and stores it on
 * the CFGUser held by the action adapter.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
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
    public class ConfigurationLineSelectionDialog : ConfigurationLineSelectionBase
    {
        #region Constructor/Destructor
        public ConfigurationLineSelectionDialog()
            : base()
        { 
        }
        /// <summary>
        /// DialogAssign later casts the adapter's GetParam to CFGUser, so the adapter must carry a
        /// user object.
        /// </summary>
        public ConfigurationLineSelectionDialog(FRWActionAdapter a_actionAdapter)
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
            base.DialogTitle = ResX.Ids_LineSelectionDialogTitle;
            base.FilterControlName = "~/WebConfigurationTelephony/CtrlLinesFilter.ascx";
            base.Multiselect = false;
            base.SortColumnNames = lsSortColumnNames;
            
            // The header shows the resource's name only when the resource is a user; otherwise an
            // empty name is passed along with the new-user text.
            String lsUserName = String.Empty;
            if (a_actionAdapter.GetResource().ObjectType == "User.ObjectType")
            {
                lsUserName = a_actionAdapter.GetResource().Name;
            }

            HeaderHistory.Add(new FRWHeaderHistoryEntry(ResX.Ids_LineSelectionDialogUser,
                                                        lsUserName, ResX.Ids_LineSelectionDialogNewUser));

            base.SetActionDisplayInfo(Actions.Apply,
                                      new FRWSelectionDialogActionDisplayInfo(ResX.Ids_LineSelectionDialogActionText, ResX.Ids_LineSelectionDialogActionDescription));

        }
        #endregion Constructor/Destructor

        #region Functions [Public]
        public override FRWNoteListItem GetNoteListItem(System.Data.DataRow a_row)
        {
            // Row values are read by position and cast to string. Column 4 becomes the item title,
            // column 6 the PBX and column 5 the call number, giving text such as "<PBX label>: X,
            // <call number label>: 100".
            return new FRWNoteListItem(new ATVisualObjectInfo((string)a_row["ParentID"], (string)a_row["ObjectID"], (string)a_row["ObjectType"]),
                ((string)a_row[4]),
                ResX.Ids_LineSelectionDialogActionPBX + ": " + ((string)a_row[6]) + 
                ", " +ResX.Ids_LineSelectionDialogActionCallNumber+": " + ((string)a_row[5]));
        }
        public override Hashtable GetImageURL()
        {
            DisplayInfoFactory l_displayFactory = new DisplayInfoFactory();
            Hashtable lhtImgRef = new Hashtable();
            // Two icon entries keyed by object type: one for plain lines and one for virtual
            // lines.
            lhtImgRef.Add("Line.Object", l_displayFactory.GetImageURL("Line.Object"));
            lhtImgRef.Add("Type.VirtualLine", l_displayFactory.GetImageURL("Type.VirtualLine"));
            return lhtImgRef;
        }

        /// <summary>
        /// Adds the first selected line as an additional virtual line of the user
        /// </summary>
        public override CALBEREL.GUI.Framework.Web.FRWSelectionDialogConfiguration.ButtonResult DialogAssign(Page a_page, Hashtable a_selectedItems)
        {
            CFGUser l_user = (CFGUser)ActionAdapter.GetParam();            
                        
            // An empty selection changes nothing but still returns Apply.
            if (a_selectedItems.Count > 0)
            {                
                IDictionaryEnumerator l_ideSelectedItems = a_selectedItems.GetEnumerator();
                if (l_ideSelectedItems.MoveNext()) // no check if there is more than one selected...
                {
                    // The index for the new line counts existing lines that are not conference
                    // lines and are either not any-device lines or are child 0 of one. Example: a
                    // primary line, an any-device line with children 0 and 1, and a conference
                    // line give 1 + 1 + 0 + 0 = 2.
                    CFGVirtualLineParm l_vlAdd = l_user.VirtualLines.CreateVirtualLineParmObject(l_user.VirtualLines.VirtualLines.Values.Cast<CFGVirtualLineParm>().Where(v => (!v.IsAnyDeviceLine || v.ChildIndex.Equals(0)) && !v.IsConferenceLine).Count());
                    DataRow l_drVirtualLines = (DataRow)l_ideSelectedItems.Value;
                    l_vlAdd.RealLineGuid = new ATGuid(l_drVirtualLines["ObjectID"].ToString());
                    // Column 5, the call number shown in the note list, becomes the line info.
                    l_vlAdd.LineInfo = l_drVirtualLines[5].ToString();
                    // The starting name is "Last, First", or just the last name when the first
                    // name is blank or whitespace; the format step below can replace it.
                    l_vlAdd.Name = l_user.LastName;
                    if (!String.IsNullOrWhiteSpace(l_user.FirstName))
                    {
                        l_vlAdd.Name += ", " + l_user.FirstName;
                    }
                    l_vlAdd.LineOwnerGuid = new ATGuid(l_user.ObjectGuid);
                    l_vlAdd.DisplayInTeamAssistent = false;

                    // If the chosen real line is the one behind the user's primary virtual line,
                    // the new entry is dropped and the user stays unchanged. The check compares
                    // the GUID string forms.
                    if (l_drVirtualLines["ObjectID"].ToString() != l_user.VirtualLines.GetPrimaryVirtualLine().RealLineGuid.ToString())
                    {
                        // Name formatting
                        ListDictionary l_ldName = new ListDictionary();
                        // The format action works on collections, so the single new line is
                        // wrapped in a one-entry collection keyed by its Guid.
                        l_ldName.Add(l_vlAdd.Guid, l_vlAdd);
                        CFGVirtualLineCollectionParam l_vlcName = new CFGVirtualLineCollectionParam(l_ldName, false);

                        // GetName
                        FormatVirtualLineName(a_page, ref l_vlcName);
                        
                        IDictionaryEnumerator l_ideVirtual = l_vlcName.VirtualLines.GetEnumerator();
                        // Whatever comes back is stored: the formatted copy on success, or the
                        // original entry if the action failed.
                        if (l_ideVirtual.MoveNext())
                        {
                            l_user.VirtualLines.SetVirtualLine((CFGVirtualLineParm)l_ideVirtual.Value);
                        }
                    }
                }
            }

            // Apply is returned whether or not a line was added.
            return CALBEREL.GUI.Framework.Web.FRWSelectionDialogConfiguration.ButtonResult.Apply;
        }

        #endregion Functions [Public]    

    }
}
