using System.Web.UI;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.Visualization.Config;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using CALBEREL.GUI.Framework.Web;
using CALBEREL.GUI.Web.Base.Controls;
using CALBEREL.GUI.Web.Base.Global;
using Telerik.Web.UI;


namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    /// <summary>
    /// Class CtrlPBX_Base
    /// </summary>
    public class CtrlPBX_Base : UserControl
    {
        #region Properties

        /// <summary>
        /// Gets or sets CtrlPBXNewModify.
        /// </summary>
        public CtrlPBXNewModify CtrlPBXNewModify { get; set; }

        #endregion
    }
}
