// Stand-in for the host web GUI: the dialog machinery. A dialog derives from CtrlPerformAction;
// its ActionAdapter holds the action's param from the server (kept in Session while the dialog
// is open), binds the param's fields to the dialog's controls through FRWParamMappings and sends
// it back to the server on save.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.Visualization;

namespace CALBEREL.GUI.Framework.Web
{
    /// <summary>Marks a dialog that replaces the list while it is open.</summary>
    public interface IPerformActionModal { }

    public abstract partial class CtrlPerformAction : FRWScriptManagerControl
    {
        public FRWActionAdapter ActionAdapter { get; private set; }
        public DetailView DetailView => DetailView.Current;

        /// <summary>The action the dialog performs when the handler that opened it named none.</summary>
        protected virtual string GetActionID() => null;

        protected virtual void InitializeCtrl() { }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            ActionAdapter = new FRWActionAdapter(this, DetailView.DialogActionId ?? GetActionID(), DetailView.DialogObjectId);
        }

        private bool m_shownAgain;

        /// <summary>
        /// False while the detail view initializes again a dialog that the page showed before this postback: the dialog
        /// names its mappings and fields as on a first request, and its controls keep what the page carries.
        /// </summary>
        public new bool IsPostBack => Page.IsPostBack && !m_shownAgain;

        /// <summary>
        /// Run by the detail view once the dialog and its children have loaded, before the postback's events. A dialog
        /// opened now binds its data (the host binds one that did not); one shown again is initialized without binding.
        /// </summary>
        internal void Initialize(bool a_shownAgain)
        {
            m_shownAgain = a_shownAgain;
            InitializeCtrl();
            m_shownAgain = false;
            if (!a_shownAgain && !ActionAdapter.AutoBound) ActionAdapter.AutoDataBind();
        }

        /// <summary>On success shows the text and goes back to the list; otherwise shows the server's message and stays.</summary>
        protected void EvalActionResultAndReturn(IATVisualActionResult a_result, string a_message)
        {
            if (a_result.Result == ATVisualServices.EnActionResult.EnActionResultOk)
            {
                DetailView.ShowMessage(a_message, Message.MessageTypes.Success);
                DetailView.Return();
            }
            else
            {
                DetailView.ShowMessage(a_result.Message, Message.MessageTypes.Error);
            }
        }

        /// <summary>Before the extended settings of the dialog's object are added to or changed, names that object as their parent.</summary>
        protected void CtrlExtendedSettings_OnAddModify(object sender, EventArgs e)
        {
            Session["ExtendedSettings_ParentID"] = ActionAdapter.GetResource().ID;
        }
    }

    public partial class FRWActionAdapter
    {
        internal const string ParamKey = "ActionAdapter.Param";
        private readonly Control m_owner;
        private readonly string m_actionId;
        private readonly string m_objectId;
        private readonly System.Collections.Generic.List<FRWParamMapping> m_mappings = new System.Collections.Generic.List<FRWParamMapping>();

        public FRWActionAdapter(Control a_owner, string a_actionId, string a_objectId)
        {
            System.Web.HttpContext.Current.Items[typeof(FRWActionAdapter)] = this;
            m_owner = a_owner;
            m_actionId = a_actionId;
            m_objectId = a_objectId;
        }

        /// <summary>The object the action runs on, as the server has it now.</summary>
        public IATVisualObject GetResource() => ATServer.Instance.GetObject(m_objectId);

        public IATVisualActionInfo GetActionInfo() => GetResource().GetActionInfo(m_actionId) ?? new ATActionInfo(m_actionId, m_actionId);

        public object GetParam()
        {
            return m_param ?? m_owner.Page.Session[ParamKey] ?? (m_owner.Page.Session[ParamKey] = ATServer.Instance.GetActionParameter(GetResource(), m_actionId));
        }

        public void AddParamMapping(FRWParamMapping a_mapping)
        {
            m_mappings.Add(a_mapping);
        }

        /// <summary>Shows the param's field values and field names in the mapped controls.</summary>
        public void BindData()
        {
            object param = GetParam();
            foreach (FRWParamMapping mapping in m_mappings)
            {
                FieldInfo field = param.GetType().GetField(mapping.Field);
                if (mapping.Direction != FRWParamMapping.DataDirection.OnlyFromInputControlToParam) mapping.Control.SetValue(field.GetValue(param));
                mapping.Label?.SetText(Caption(field));
            }
            AutoDataBind();
        }

        /// <summary>The field's name as the server describes it.</summary>
        private static string Caption(FieldInfo a_field) => a_field.GetCustomAttribute<DescriptionAttribute>()?.Description ?? a_field.Name;

        public IATVisualActionResult ExecuteAction() => ExecuteAction(true);

        /// <summary>Runs the action on the server; with a_updateParam the mapped controls' values are written into the param first.</summary>
        public IATVisualActionResult ExecuteAction(bool a_updateParam)
        {
            FieldInfo invalid = a_updateParam ? UpdateParam() : null;
            if (invalid != null)
            {
                return ATActionResult.Failed("'" + Caption(invalid) + "' has an invalid value.");
            }
            return ATServer.Instance.ExecuteAction(GetResource(), m_actionId, GetParam());
        }

        /// <summary>
        /// Writes the mapped controls' values into the param (not for mappings that only show it; without a_hidden not
        /// the hidden fields, which hold what the dialog set, no input); a value of the wrong form is left out. Returns the
        /// first field left out, or null.
        /// </summary>
        public FieldInfo UpdateParam(bool a_hidden = true)
        {
            object param = GetParam();
            FieldInfo invalid = null;
            foreach (FRWParamMapping mapping in m_mappings.Where(m => m.Direction != FRWParamMapping.DataDirection.OnlyFromParamToInputControl && (a_hidden || !(m.Control is FRWMappingHiddenField))))
            {
                FieldInfo field = param.GetType().GetField(mapping.Field);
                try
                {
                    field.SetValue(param, mapping.Control.GetValue(field.FieldType));
                }
                catch (FormatException)
                {
                    invalid = invalid ?? field;
                }
            }
            return invalid;
        }
    }

    public partial class FRWParamMapping
    {
        public FRWParamMapping(string a_field, FRWMapping a_control) : this(a_field, a_control, null) { }

        public FRWParamMapping(string a_field, FRWMapping a_control, FRWMappingLabel a_label)
        {
            Field = a_field;
            Control = a_control;
            Label = a_label;
        }

        public string Field { get; }
        public FRWMapping Control { get; }
        public FRWMappingLabel Label { get; }
    }

    public abstract partial class FRWMapping
    {
        public abstract void SetValue(object a_value);
        public abstract object GetValue(Type a_type);
    }

    public partial class FRWMappingTextBox : FRWMapping
    {
        private readonly TextBox m_textBox;
        public FRWMappingTextBox(TextBox a_textBox) { m_textBox = a_textBox; }
        public override void SetValue(object a_value) => m_textBox.Text = Convert.ToString(a_value);

        public override object GetValue(Type a_type)
        {
            string text = m_textBox.Text.Trim();
            if (a_type == typeof(string)) return text;
            return text.Length == 0 ? Activator.CreateInstance(a_type) : Convert.ChangeType(text, a_type);
        }
    }

    public partial class FRWMappingCheckBox : FRWMapping
    {
        private readonly CheckBox m_checkBox;
        public FRWMappingCheckBox(CheckBox a_checkBox) { m_checkBox = a_checkBox; }
        public override void SetValue(object a_value) => m_checkBox.Checked = (bool)a_value != m_inverted;
        public override object GetValue(Type a_type) => m_checkBox.Checked != m_inverted;
    }

    public partial class FRWMappingLabel
    {
        private readonly Label m_label;
        public FRWMappingLabel(Label a_label) { m_label = a_label; }
        public void SetText(string a_text) => m_label.Text = a_text;
    }
}
