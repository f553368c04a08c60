// Stand-in for the host web GUI: what the mobile device list and dialog use of it. The detail
// view's action pad, which tells its listeners of each action before it runs, and the main form
// interface that selects tree nodes by type.
using System;

namespace CALBEREL.GUI.Framework.Web
{
    public partial class FRWEventArgsAction : EventArgs
    {
        public FRWEventArgsAction(string a_actionId) { ActionID = a_actionId; }
        public string ActionID { get; }
    }

    /// <summary>The pad of the detail view's actions.</summary>
    public partial class FRWActionPad
    {
        public event EventHandler<FRWEventArgsAction> PreActionExecute;

        internal void OnPreActionExecute(string a_actionId) => PreActionExecute?.Invoke(this, new FRWEventArgsAction(a_actionId));
    }

    public partial class DetailView
    {
        private readonly FRWActionPad m_actionPad = new FRWActionPad();
        public object ActionPad => m_actionPad;
    }

    public abstract partial class FRWFilterControl
    {
        public DetailView DetailView => DetailView.Current;
    }

    /// <summary>A main form whose tree can select an object of the given types by its id.</summary>
    public interface IApplicationMainFormConfiguration
    {
        void SelectByObjectTypes(string[] a_objectTypes, string a_objectId);
        void SelectByObjectTypesAndExecuteDefaultAction(string[] a_objectTypes, string a_id, string a_objectId);
    }
}
