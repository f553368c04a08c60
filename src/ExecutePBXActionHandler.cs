/*
 * Dispatches the actions of a single PBX object. Most actions open a user control dialog in the
 * detail view and pass the action ID along where the same control serves several purposes. Removal
 * runs through the action utility service and refreshes the view through a callback. The
 * transactions action jumps to an extended search, but only when the hosting page supports it.
 * Unknown action IDs return false so they are left to other handlers.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using ATLib = GUIFrameworkLibrary.Callisto;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Web;
using CALBEREL.GUI.Web.Common;
using CALBEREL.GUI.Framework.Web;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class ExecutePBXActionHandler : FRWActionExecutionHandlerWeb
    {
        public ExecutePBXActionHandler (System.Web.UI.Page a_page)
            : base (a_page)
        {
        }

        /// <summary>
        /// Binds this handler to the fixed "PBX.Object" type, unlike the container handler, which
        /// takes its type from its caller.
        /// </summary>
        public override string ObjectType
        {
            get
            {
                return "PBX.Object";
            }
        }

        public override bool ExecuteAction (IATVisualObject a_avObject, string a_actionID)
        {
            FRWActionUtilServiceWeb actionService = new FRWActionUtilServiceWeb (this.Page);

            switch (a_actionID)
            {
                case "PBX.ActionIdDiagnostic":
                    {
                        // The diagnostic dialog is the only one here that is opened without an
                        // action ID.
                        this.DetailView.ShowDialog ("~/WebConfigurationTelephony/CtrlPBXDiagnostic.ascx");
                        break;
                    }
                case "PBX.ActionIdProperty":
                    {
                        // The container handler opens this same control with "PBX.ActionIdNew", so
                        // the action ID passed here is what separates modifying from creating.
                        this.DetailView.ShowDialog ("~/WebConfigurationTelephony/CtrlPBXNewModify.ascx","PBX.ActionIdProperty");
                        break;
                    }
                case "PBX.ActionIdPBXLineCreation":
                    {
                        this.DetailView.ShowDialog ("~/WebConfigurationTelephony/CtrlPBXLineCreation.ascx", "PBX.ActionIdPBXLineCreation");
                        break;
                    }
                case "PBX.ActionIdRemoveEntry":
                    {
                        var actionResult = actionService.ExecuteAction (a_avObject, "PBX.ActionIdRemoveEntry");

                        // The success text is built from the object's name. The callback reloads
                        // the detail view after the result has been evaluated.
                        actionService.EvalActionResult (actionResult, ResX.Ids_PbxDeleteSuccess (a_avObject.Name), () =>
                        {
                            this.DetailView.RefreshDetailDatas ();
                        });
                        break;
                    }

                case "PBX.ActionIdTransactions":
                    {
                        // A page that does not implement IExtendedSearchExplorerHelper gets no
                        // jump, yet the action still counts as handled.
                        IExtendedSearchExplorerHelper tmp = this.Page as IExtendedSearchExplorerHelper;
                        if (tmp != null)
                        {
                            // The search is keyed by the ID of the resource object shown in the
                            // detail view, not by a_avObject.
                            tmp.JumpToExtendedSearch ("MobileControl", CALBEREL.GUI.Framework.Web.DetailView.ResourceObjectInfo.ID);
                        }

                        break;
                    }

                case "PBX.ActionIdDialParamProperty":
                    {
                        // Opens the dialog that the link built in ListCollectorPBX.SetDialParam
                        // points to.
                        this.DetailView.ShowDialog ("~/WebConfigurationTelephony/CtrlDialParamNewModify.ascx", "PBX.ActionIdDialParamProperty");
                        break;
                    }

                default:
                    {
                        // Aktion hier nicht untersützt
                        return false;
                    }
            }

            return true;
        }
    }
}
