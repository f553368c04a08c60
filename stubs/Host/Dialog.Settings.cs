// Stand-in for the host web GUI: what the settings pages call of the dialog machinery: result
// messages, script and web service references, the mappings of list, radio button and password
// controls, the password box, and the client connector that runs an action by object type.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALBEREL.Atlas.Server;
using CALBEREL.Atlas.Visualization;

namespace CALBEREL.GUI.Framework.Web
{
    public abstract partial class CtrlPerformAction
    {
        /// <summary>On success goes back to the list or the dialog under this one; otherwise shows the server's message and stays.</summary>
        protected void EvalActionResultAndReturn(IATVisualActionResult a_result)
        {
            EvalActionResultAndReturn(a_result, null);
        }

        /// <summary>Shows the text on success (if any) and calls back; shows the server's message on failure.</summary>
        protected void EvalActionResult(IATVisualActionResult a_result, string a_message, Action a_onSuccess = null)
        {
            new FRWActionUtilServiceWeb(Page).EvalActionResult(a_result, a_message, a_onSuccess);
        }

    }

    public partial class FRWActionAdapter
    {
        /// <summary>The action's param (as GetParam).</summary>
        public object Param => GetParam();

        /// <summary>The action the dialog performs.</summary>
        internal string ActionId => m_actionId;

        /// <summary>The param; with a_reload fetched anew from the server.</summary>
        public object GetParam(bool a_reload)
        {
            if (a_reload) m_owner.Page.Session.Remove(ParamKey);
            return GetParam();
        }
    }

    public partial class FRWMappingCheckBox
    {
        private readonly bool m_inverted;

        /// <summary>With a_inverted the box is ticked when the field is false.</summary>
        public FRWMappingCheckBox(CheckBox a_checkBox, bool a_inverted) : this(a_checkBox) { m_inverted = a_inverted; }
    }

    public partial class FRWMappingRadioButton : FRWMapping
    {
        private readonly RadioButton m_radioButton;
        public FRWMappingRadioButton(RadioButton a_radioButton) { m_radioButton = a_radioButton; }
        public override void SetValue(object a_value) => m_radioButton.Checked = (bool)a_value;
        public override object GetValue(Type a_type) => m_radioButton.Checked;
    }

    public partial class FRWMappingPasswordTextBox : FRWMapping
    {
        private readonly PasswordTextBox m_textBox;
        public FRWMappingPasswordTextBox(PasswordTextBox a_textBox) { m_textBox = a_textBox; }
        public override void SetValue(object a_value) => m_textBox.Text = Convert.ToString(a_value);
        public override object GetValue(Type a_type) => m_textBox.Text;
    }

    /// <summary>A password box; with DisplayExistingPassword a stored password shows as a mask, and the mask posted back leaves it unchanged.</summary>
    public partial class PasswordTextBox : TextBox
    {
        private const string Mask = "***************";

        public PasswordTextBox() { TextMode = TextBoxMode.Password; }

        /// <summary>Kept across postbacks, which a password box's text is not.</summary>
        public override string Text { get => (string)ViewState["Password"] ?? string.Empty; set => ViewState["Password"] = value; }
        public bool DisplayExistingPassword { get; set; }
        public int RequiredPasswordComplexity { get; set; }
        public string ComponentID => ClientID;

        protected override void AddAttributesToRender(HtmlTextWriter a_writer)
        {
            base.AddAttributesToRender(a_writer);
            if (DisplayExistingPassword && Text.Length > 0) a_writer.AddAttribute(HtmlTextWriterAttribute.Value, Mask);
        }

        protected override bool LoadPostData(string a_postDataKey, NameValueCollection a_postCollection)
        {
            return a_postCollection[a_postDataKey] != Mask && base.LoadPostData(a_postDataKey, a_postCollection);
        }
    }

    public partial class PushButtonBarButton
    {
        /// <summary>The id of the button in the browser.</summary>
        public string ComponentID => ClientID;
    }

}

namespace CALBEREL.GUI.Framework.Web.ExtensionMethods
{
    public static partial class TextBoxExtensions
    {
        public static void SetEnabled(this TextBox a_textBox, bool a_enabled)
        {
            a_textBox.Enabled = a_enabled;
        }
    }
}
