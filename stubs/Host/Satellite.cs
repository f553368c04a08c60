// Stand-in for the host web GUI: what the satellite dialogs use of it. The client connector's
// action manager (hands a query to the server stand-in) and the help link kind.
using CALBEREL.Atlas.Server;

namespace CALBEREL.GUI.Framework.Web
{
    /// <summary>Runs actions of a server module's action manager on an object given by its id.</summary>
    public partial class FRWActionManager
    {
        /// <summary>The param of the action on the object (the module and manager name where the server looks; this server has one).</summary>
        public object GetActionParameter(string a_module, string a_actionManager, string a_objectId, string a_parentId, string a_actionId)
        {
            return ATServer.Instance.GetActionParameter(ATServer.Instance.GetObject(a_objectId), a_actionId);
        }
    }
}

namespace CALBEREL.GUI.Framework.Web.Services
{
    public enum HelpServices { UrlDocumentation }
}
