/*
 * Code-behind for a modal dialog that creates or modifies one PBX configuration, held in a
 * CFGPBXParam that comes from ActionAdapter. InitializeCtrl registers mappings between parameter
 * names and the dialog's controls for the current PBX type. On postback it also fills the lists,
 * binds data, sets the header texts and calls DropDownListPBXType_SelectedIndexChanged, which
 * shows the sub-control for the selected type and seeds default ports for new entries. Save copies
 * remaining control state into PBXParam, runs the type-specific checks, executes the action and
 * may then run a connectivity test whose result type decides what the dialog shows. Page_Load
 * clears the cached parameter, so it is read again on each request.
 */
namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
  using System;
  using System.Data;
  using System.Linq;
  using System.Net;
  using System.Net.Sockets;
  using System.Web.UI;
  using System.Web.UI.HtmlControls;
  using System.Web.UI.WebControls;
  using Atlas;
  using Atlas.Config;
  using Atlas.Resource;
  using GUI.Framework;
  using GUI.Framework.Web;
  using CALBEREL.Atlas.Telephony.Config;
  using CALBEREL.Atlas.Visualization;
  using CALBEREL.Atlas.Visualization.Config;
  using CALBEREL.Atlas.Visualization.Wcf.Contracts;
  using CALBEREL.GUI.Web.ConfigurationBase;
  using CALBEREL.GUI.Web.ConfigurationBase.Controls;
  using CALBEREL.Atlas.Visualization.Config.Telephony;
  using Telerik.Web.UI;
  using AjaxControlToolkit;
  using static CALBEREL.Atlas.Visualization.ATVisualServices;
  using Newtonsoft.Json;

  public partial class CtrlPBXNewModify : CtrlPerformAction, IPerformActionModal
  {
    /// <summary>
    /// Names of the tab pages. SelectedTab converts them to and from the RadTabStrip tab Value
    /// strings, and Unknown is what the getter returns when no tab is selected or the selected
    /// tab's Value matches no name.
    /// </summary>
    public enum Tabs { PBX, PBXMXP, Advanced, LineSettings, Unknown }

    /// <summary>
    /// Inclusive bounds checked by ValidateRtpPortRangeAndShowError on the FreeSwitch RTP start and
    /// end ports. For example, a start of 5000 and an end of 49000 pass, while 4999 or 49001 fail.
    /// Both are internal so other types in the assembly can read the same limits.
    /// </summary>
    internal const int RtpPortRangeLowerLimit = 5000;
    internal const int RtpPortRangeUpperLimit = 49000;

    /// <summary>
    /// PbxType codes compared with PBXParam.PbxType to pick the mapping set, help topic, dialog
    /// titles and type-specific validation. Each code is matched by exact equality, and any other
    /// code takes the generic path.
    /// </summary>
    private const uint PbxTypeMXP = 4;
    private const uint PbxTypeFreeSwitch = 8;
    private const uint PbxTypeFreeSwitchGateway = 26;

    #region Declaration

    /// <summary>
    /// Cache behind PBXParam. The getter fills it lazily, Page_Load sets it back to null, and
    /// RunConnectivityTest may replace it with the parameter returned by the connectivity action.
    /// </summary>
    private CFGPBXParam pbxParam;
    /// <summary>
    /// Backing field of IsConnectionTestSupported. DropDownListPBXType_SelectedIndexChanged sets it
    /// for the type that supports a test, and it then feeds the connectivity button's visibility.
    /// </summary>
    private bool m_isConnectionTestSupported;

    #endregion

    #region Properties

    /// <summary>
    /// On first access it casts ActionAdapter.GetParam() to CFGPBXParam and stores the result.
    /// Later accesses on the same request return that same instance, so every change made through
    /// PBXParam goes into one object until Page_Load clears the cache or RunConnectivityTest swaps
    /// it.
    /// </summary>
    public CFGPBXParam PBXParam
    {
      get { return pbxParam ?? (pbxParam = (CFGPBXParam)ActionAdapter.GetParam()); }
    }

    /// <summary>
    /// Reads and sets the active tab by name, and keeps RadMultiPage showing the page that belongs
    /// to the selected tab.
    /// </summary>
    public Tabs SelectedTab
    {
      get
      {
        // Enum.IsDefined with a string matches names case-sensitively. A tab Value of "Advanced"
        // therefore yields Tabs.Advanced, while "advanced" or a Value that is not a name yields
        // Tabs.Unknown, and Enum.Parse is never reached with input it would reject.
        return RadTabStrip.SelectedTab != null && Enum.IsDefined(typeof(Tabs), RadTabStrip.SelectedTab.Value)
                 ? (Tabs)Enum.Parse(typeof(Tabs), RadTabStrip.SelectedTab.Value)
                 : Tabs.Unknown;
      }
      set
      {
        // Unlike the getter, the setter compares case-insensitively. It looks up the first tab
        // whose Value equals the enum name, so setting Tabs.Unknown or a name with no tab leaves
        // the current selection unchanged.
        var tab = RadTabStrip.Tabs.FirstOrDefault(t => t.Value.Equals(Enum.GetName(typeof(Tabs), value), StringComparison.InvariantCultureIgnoreCase));
        if (tab != null)
        {
          tab.Selected = true;
          // The page index is copied from the tab strip after the tab is selected, so the visible
          // page follows the newly selected tab and not the old one.
          RadMultiPage.SelectedIndex = RadTabStrip.SelectedIndex;
        }
      }
    }

    public bool IsConnectionTestSupported
    {
      get
      {
        return m_isConnectionTestSupported;
      }
      set
      {
        // The hidden field receives "True" or "False" from bool.ToString. Page_PreRender
        // lower-cases this value before comparing it with "true", so the flag still counts on a
        // later request when the field is posted back.
        HiddenConnectivityTestSupported.Value = value.ToString();
        m_isConnectionTestSupported = value;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Registers the mappings between parameter names and the input controls (and, where given, the
    /// display labels) that ActionAdapter uses. On postback it also prepares data sources, binds
    /// them and sets visibility and header texts for the type in PBXParam.PbxType.
    /// </summary>
    protected override void InitializeCtrl()
    {
      var isFSPBX = PBXParam.PbxType == PbxTypeFreeSwitch;
      var isFSGatewayPBX = PBXParam.PbxType == PbxTypeFreeSwitchGateway;
      var isMXPPBX = PBXParam.PbxType == PbxTypeMXP;

      ActionAdapter.AddParamMapping(new FRWParamMapping("Name", new FRWMappingTextBox(this.TextBoxName), new FRWMappingLabel(this.LabelName)));
      ActionAdapter.AddParamMapping(new FRWParamMapping("PbxType", new FRWMappingListControl(this.DropDownListPBXType), new FRWMappingLabel(this.LabelPBXType)));

      // An MXP PBX gets only the MXP mappings. Every other type gets one shared set covering all
      // the non-MXP sub-controls, and DropDownListPBXType_SelectedIndexChanged later decides which
      // of those sub-controls is visible.
      if (isMXPPBX)
      {
        // DialParam flows only from the list into the parameter. For a new PBX the initial
        // selection is made by hand further down from DefaultDialParamGuid, and Save also writes
        // DialParam directly from the selected item.
        ActionAdapter.AddParamMapping(new FRWParamMapping("DialParam", new FRWMappingListControl(this.DropDownListDialParam), new FRWMappingLabel(this.LabelDialParam), FRWParamMapping.DataDirection.OnlyFromInputControlToParam));
        ActionAdapter.AddParamMapping(new FRWParamMapping("Inactive", new FRWMappingCheckBox(this.CheckBoxInactive, false), new FRWMappingLabel(this.LabelInactive)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPConnectionOverServer", new FRWMappingCheckBox(this.CtrlPBX_MXP.CheckBoxOverServer, false), new FRWMappingLabel(this.CtrlPBX_MXP.LabelOverServer)));
        // Binding mappings here and below pass null as the label, so these values have an input
        // control but no read-only label counterpart.
        ActionAdapter.AddParamMapping(new FRWParamMapping("Binding", new FRWMappingBinding(this.CtrlPBX_MXP.BindingHost), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPConnectionOverProxy", new FRWMappingCheckBox(this.CtrlPBX_MXP.CheckBoxOverProxy, false), new FRWMappingLabel(this.CtrlPBX_MXP.LabelOverProxy)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPBindingProxy", new FRWMappingBinding(this.CtrlPBX_MXP.BindingHostProxy), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPBindingPBXToProxy", new FRWMappingBinding(this.CtrlPBX_MXP.BindingHostPBXToProxy), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPCertWLANBinding", new FRWMappingBinding(this.CtrlPBX_MXP.BindingCertWLAN), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPCertUMTSBinding", new FRWMappingBinding(this.CtrlPBX_MXP.BindingCertUMTS), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPUCWebSmartphoneURL", new FRWMappingTextBox(this.CtrlPBX_MXP.TextBoxURLUCWebSmartphone), new FRWMappingLabel(this.CtrlPBX_MXP.LabelURLUCWebSmartphone)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPCertProviderInfo", new FRWMappingTextBox(this.TextBoxMXPCertProviderInfo), new FRWMappingLabel(this.LabelMXPCertProviderInfo)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPCertCryptoVersion", new FRWMappingTextBox(this.TextBoxMXPCertCryptoVersion), new FRWMappingLabel(this.LabelMXPCertCryptoVersion)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPCertClientDownloadType", new FRWMappingListControl(this.DropDownListMXPCertClientDownload), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPCertClientDownload", new FRWMappingTextBox(this.TextBoxMXPCertClientDownload), new FRWMappingLabel(this.LabelMXPCertClientDownload)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPCertExpirationDays", new FRWMappingTextBox(this.TextBoxMXPCertExpirationDays), new FRWMappingLabel(this.LabelMXPCertExpirationDays)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("MXPMinCryptoVersion", new FRWMappingTextBox(this.TextBoxMXPMinCryptoVersion), new FRWMappingLabel(this.LabelMXPMinCryptoVersion)));
      }
      else
      {
        // The same DialParam and Inactive mappings as in the MXP branch, so these two parameters
        // are mapped for every PBX type.
        ActionAdapter.AddParamMapping(new FRWParamMapping("DialParam", new FRWMappingListControl(this.DropDownListDialParam), new FRWMappingLabel(this.LabelDialParam), FRWParamMapping.DataDirection.OnlyFromInputControlToParam));
        ActionAdapter.AddParamMapping(new FRWParamMapping("Inactive", new FRWMappingCheckBox(this.CheckBoxInactive, false), new FRWMappingLabel(this.LabelInactive)));

        // Satellite-related mappings exist only for the FreeSwitch type, so these controls are not
        // bound for other types.
        if (isFSPBX)
        {
          // Host and satellite choices flow back through ModifySatelliteListDependingOnSelectedHost
          // during Save, which leaves only the no-satellite entry when the host is local.
          ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchHostLocalOrLinux", new FRWMappingRadioButtonList(this.CtrlPBX_Default_Satellite.CtrlRadioButtonListXccHost), null));
          // The satellite drop-down takes its items from PBXParam.SatelliteInfos, the same list
          // later passed to CtrlPBX_Default_Satellite.InitializeCtrl as the existing satellites.
          ActionAdapter.AddParamMapping(new FRWParamMapping("SatelliteGuid", new FRWMappingListControl(this.CtrlPBX_Default_Satellite.CtrlDropDownSatellites, PBXParam.SatelliteInfos, false), null));
          ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchRtpStartPort", new FRWMappingTextBox(this.CtrlPBX_Default_Satellite.CtrlTextBoxRtpPortStart), null));
          ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchRtpEndPort", new FRWMappingTextBox(this.CtrlPBX_Default_Satellite.CtrlTextBoxRtpPortEnd), null));
          ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchEnableHolePunching", new FRWMappingCheckBox(this.CtrlPBX_Default_Satellite.CtrlCheckBoxEnableHolePunching, false), null));

          // The adapter list is given to the satellite control on every call, before the postback
          // branch initialises that control with the adapters currently selected for tracing.
          this.CtrlPBX_Default_Satellite.AvailableNetworkTraceAdapters = PBXParam.ATWinDumpAdaptersForSIPLogging;
        }

        // From here on, the vendor-specific mappings are registered together for every non-MXP
        // type, even though only one vendor sub-control is shown at a time.
        ActionAdapter.AddParamMapping(new FRWParamMapping("Binding", new FRWMappingBinding(this.CtrlPBX_Default.BindingHost), new FRWMappingLabel(this.CtrlPBX_Default.LabelHost)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("HostSIPURI", new FRWMappingTextBox(this.CtrlPBX_Default.TextBoxSIPURI), new FRWMappingLabel(this.CtrlPBX_Default.LabelSIPURI)));

        ActionAdapter.AddParamMapping(new FRWParamMapping("AlcatelBindingHost", new FRWMappingBinding(this.CtrlPBX_Alcatel.BindingHost), new FRWMappingLabel(this.CtrlPBX_Alcatel.LabelHost)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("AlcatelBindingTerminalHost", new FRWMappingBinding(this.CtrlPBX_Alcatel.BindingTerminalHost), new FRWMappingLabel(this.CtrlPBX_Alcatel.LabelTerminalHost)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("AlcatelTerminalUser", new FRWMappingTextBox(this.CtrlPBX_Alcatel.TextBoxTerminalHostUsername), new FRWMappingLabel(this.CtrlPBX_Alcatel.LabelTerminalHostUsername)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("AlcatelTerminalPwd", new FRWMappingTextBox(this.CtrlPBX_Alcatel.TextBoxTerminalHostPassword), new FRWMappingLabel(this.CtrlPBX_Alcatel.LabelTerminalHostPassword)));

        ActionAdapter.AddParamMapping(new FRWParamMapping("AvayaBindingHost", new FRWMappingBinding(this.CtrlPBX_Avaya.BindingHost), new FRWMappingLabel(this.CtrlPBX_Avaya.LabelHost)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("AvayaSwitchName", new FRWMappingTextBox(this.CtrlPBX_Avaya.TextBoxSwitchName), new FRWMappingLabel(this.CtrlPBX_Avaya.LabelSwitchName)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("AvayaUser", new FRWMappingTextBox(this.CtrlPBX_Avaya.TextBoxUser), new FRWMappingLabel(this.CtrlPBX_Avaya.LabelUser)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("AvayaPwd", new FRWMappingTextBox(this.CtrlPBX_Avaya.TextBoxPwd), new FRWMappingLabel(this.CtrlPBX_Avaya.LabelPwd)));

        // Cisco and TelesC5 each have a standard binding and a custom text value for the same
        // setting. Which one counts is carried by the IsSIP...Custom flags that InitializeCtrl
        // pushes into the sub-control and Save reads back.
        ActionAdapter.AddParamMapping(new FRWParamMapping("CiscoBindingSIPProxy", new FRWMappingBinding(this.CtrlPBX_Cisco.BindingSIPURI), new FRWMappingLabel(this.CtrlPBX_Cisco.LabelSIPURIStandard)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("CiscoSIPProxyCustom", new FRWMappingTextBox(this.CtrlPBX_Cisco.TextBoxSIPURI), new FRWMappingLabel(this.CtrlPBX_Cisco.LabelSIPURIExtended)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("CiscoBindingSIPLocal", new FRWMappingBinding(this.CtrlPBX_Cisco.BindingSIPDomain), new FRWMappingLabel(this.CtrlPBX_Cisco.LabelSIPDomainStandard)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("CiscoSIPLocalCustom", new FRWMappingTextBox(this.CtrlPBX_Cisco.TextBoxSIPDomain), new FRWMappingLabel(this.CtrlPBX_Cisco.LabelSIPDomainExtended)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("CiscoAXLHost", new FRWMappingTextBox(this.CtrlPBX_Cisco.TextBoxAXLIPAddress), new FRWMappingLabel(this.CtrlPBX_Cisco.LabelAXLIPAddress)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("CiscoAXLUser", new FRWMappingTextBox(this.CtrlPBX_Cisco.TextBoxAXLUsername), new FRWMappingLabel(this.CtrlPBX_Cisco.LabelAXLUsername)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("CiscoAXLPwd", new FRWMappingTextBox(this.CtrlPBX_Cisco.TextBoxAXLPassword), new FRWMappingLabel(this.CtrlPBX_Cisco.LabelAXLPassword)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("CiscoAXLSSL", new FRWMappingCheckBox(this.CtrlPBX_Cisco.CheckBoxAXLSSL), null));

        // List mappings that receive a source collection from PBXParam fill their items from it.
        // Here that collection is the gateway type list, and below it is the SIP protocol, caller
        // id type and adapter lists.
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayType", new FRWMappingListControl(this.DropDownListFreeSwitchGatewayType, PBXParam.FreeSwitchGatewayTypeList,false), new FRWMappingLabel(this.LabelFreeSwitchGatewayType)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayLocalBinding", new FRWMappingBinding(this.CtrlPBX_FreeSwitchGateway.BindingLocalHost), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelLocalHost)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayGatewayBinding", new FRWMappingBinding(this.CtrlPBX_FreeSwitchGateway.BindingGatewayHost), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelGatewayHost)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewaySipProtocol", new FRWMappingListControl(this.CtrlPBX_FreeSwitchGateway.DropDownListSipProtocol, PBXParam.FreeSwitchGatewaySipProtocolList, false), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelSipProtocol)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayCallerIdType", new FRWMappingListControl(this.CtrlPBX_FreeSwitchGateway.DropDownListCallerIdType, PBXParam.FreeSwitchGatewayCallerIdTypeList, false), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelCallerIdType)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayBypassMedia", new FRWMappingCheckBox(this.CtrlPBX_FreeSwitchGateway.CheckBoxBypassMedia, false), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelBypassMedia)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayB2BuaEnabled", new FRWMappingCheckBox(this.CtrlPBX_FreeSwitchGateway.CheckBoxB2BuaEnabled, false), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelB2BuaEnabled)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayB2BuaLocalBinding", new FRWMappingBinding(this.CtrlPBX_FreeSwitchGateway.BindingB2BuaLocalBinding), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelB2BuaLocalBinding)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayB2BuaRemoteBinding", new FRWMappingBinding(this.CtrlPBX_FreeSwitchGateway.BindingB2BuaRemoteBinding), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelB2BuaRemoteBinding)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayB2BuaStunServerEnabled", new FRWMappingCheckBox(this.CtrlPBX_FreeSwitchGateway.CheckBoxB2BuaStunServerEnabled, false), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelB2BBuaStunServerEnabled)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayEnableJitterBuffer", new FRWMappingCheckBox(this.CtrlPBX_FreeSwitchGateway.CheckBoxEnableJitterBufferControl, false), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayEnableConferenceJitterBuffer", new FRWMappingCheckBox(this.CtrlPBX_FreeSwitchGateway.CheckBoxEnableConferenceJitterBufferControl, false), null));
        // The two jitter buffer sizes are mapped as plain text.
        // ValidateJitterBufferSettingsAndShowError parses and range-checks them before a gateway
        // PBX is saved.
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayJitterBufferInitialSize", new FRWMappingTextBox(this.CtrlPBX_FreeSwitchGateway.TextBoxJitterBufferInitialSizeControl, false), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayJitterBufferMaxSize", new FRWMappingTextBox(this.CtrlPBX_FreeSwitchGateway.TextBoxJitterBufferMaxSizeControl, false), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayDialInPrefix", new FRWMappingTextBox(this.CtrlPBX_FreeSwitchGateway.TextBoxDialInPrefix), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelDialInPrefix)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayUseRedirectingId", new FRWMappingCheckBox(this.CtrlPBX_FreeSwitchGateway.CheckBoxUseRedirectingId), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayGlobalFmcExt", new FRWMappingTextBox(this.CtrlPBX_FreeSwitchGateway.TextBoxGlobalFmcExt), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelGlobalFmcExt)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayDiversionPattern", new FRWMappingTextBox(this.CtrlPBX_FreeSwitchGateway.TextBoxDiversionPattern), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelDiversionPattern)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayIsConferencePermitted", new FRWMappingCheckBox(this.CtrlPBX_FreeSwitchGateway.CheckBoxIsConferencePermitted), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayConferenceUseInBandDtmf", new FRWMappingCheckBox(this.CtrlPBX_FreeSwitchGateway.CheckBoxConferenceUseInBandDtmf), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayTraceWinDumpInterface", new FRWMappingListControl(this.CtrlPBX_FreeSwitchGateway.DropDownListTraceWinDumpAdapters, PBXParam.ATWinDumpAdaptersForSIPLogging, false), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelGwTraceWinDumpStandardInterface)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("FreeSwitchGatewayDumpLoopbackInterface", new FRWMappingListControl(this.CtrlPBX_FreeSwitchGateway.DropDownListFreeSwitchGatewayLoopbackInterface, PBXParam.ATWinDumpAdaptersForLoopBackLogging, false), new FRWMappingLabel(this.CtrlPBX_FreeSwitchGateway.LabelGwTraceWinDumpLoopBackInterface)));

        ActionAdapter.AddParamMapping(new FRWParamMapping("TCPUserPwdBindingHost", new FRWMappingBinding(this.CtrlPBX_TCPUserPwd.BindingHost), new FRWMappingLabel(this.CtrlPBX_TCPUserPwd.LabelHost)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("TCPUserPwdUser", new FRWMappingTextBox(this.CtrlPBX_TCPUserPwd.TextBoxUser), new FRWMappingLabel(this.CtrlPBX_TCPUserPwd.LabelUser)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("TCPUserPwdPwd", new FRWMappingTextBox(this.CtrlPBX_TCPUserPwd.TextBoxPwd), new FRWMappingLabel(this.CtrlPBX_TCPUserPwd.LabelPwd)));
        // ConnectionTypes is bound with "Key" as both text and value field, so the list shows and
        // stores the same key string.
        ActionAdapter.AddParamMapping(new FRWParamMapping("ConnectionType", new FRWMappingListControl(this.CtrlPBX_TCPUserPwd.ConnectionDropDownProtocol, PBXParam.ConnectionTypes, "Key", "Key", false), null));

        ActionAdapter.AddParamMapping(new FRWParamMapping("TelesC5BindingSIPProxy", new FRWMappingBinding(this.CtrlPBX_TelesC5.BindingSIPProxy), new FRWMappingLabel(this.CtrlPBX_TelesC5.LabelSIPProxyStandard)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("TelesC5SIPProxyCustom", new FRWMappingTextBox(this.CtrlPBX_TelesC5.TextBoxSIPProxy), new FRWMappingLabel(this.CtrlPBX_TelesC5.LabelSIPProxyCustom)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("TelesC5SIPProxySecure", new FRWMappingCheckBox(this.CtrlPBX_TelesC5.CheckBoxSIPProxySecure), null));
        ActionAdapter.AddParamMapping(new FRWParamMapping("TelesC5BindingSIPLocal", new FRWMappingBinding(this.CtrlPBX_TelesC5.BindingSIPLocal), new FRWMappingLabel(this.CtrlPBX_TelesC5.LabelSIPLocalStandard)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("TelesC5SIPLocalCustom", new FRWMappingTextBox(this.CtrlPBX_TelesC5.TextBoxSIPLocal), new FRWMappingLabel(this.CtrlPBX_TelesC5.LabelSIPLocalCustom)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("TelesC5SIPAuthenticateUser", new FRWMappingTextBox(this.CtrlPBX_TelesC5.TextBoxSIPAuthenticateUser), new FRWMappingLabel(this.CtrlPBX_TelesC5.LabelSIPAuthenticateUser)));
        ActionAdapter.AddParamMapping(new FRWParamMapping("TelesC5SIPAuthenticatePwd", new FRWMappingTextBox(this.CtrlPBX_TelesC5.TextBoxSIPAuthenticatePwd), new FRWMappingLabel(this.CtrlPBX_TelesC5.LabelSIPAuthenticatePwd)));

        // Carries the connection-test flag through a hidden field. Save writes it from
        // PBXParam.IsConnectionTest just before executing the action, and
        // DropDownListPBXType_SelectedIndexChanged resets it to "False".
        ActionAdapter.AddParamMapping(new FRWParamMapping("IsConnectionTest", new FRWMappingHiddenField(this.HiddenConnectivityTest), null));
      }

      // The help topic is chosen in the order FreeSwitch, FreeSwitch gateway, MXP, and every other
      // type falls to the last value.
      if (isFSPBX)
        CtrlDetailHeader.HelpTopicId = 113;
      else if ( isFSGatewayPBX )
        CtrlDetailHeader.HelpTopicId = 114;
      else if (isMXPPBX)
        CtrlDetailHeader.HelpTopicId = 115;
      else
        CtrlDetailHeader.HelpTopicId = 116;

      // Everything below runs only on postback. It fills data sources, binds ActionAdapter data
      // and then adjusts texts and visibility, which depend on the values just bound.
      if (IsPostBack)
      {
        //Set ExtendedSettings to CtrlExtendedSettings.ExtendedSettings
        CtrlExtendedSettings.ExtendedSettings = PBXParam.ExtendedSettings;
        // Extended settings and line parameters are handed to their sub-controls before binding,
        // so the Advanced and line settings tabs show the current parameter's data.
        this.CtrlLineSettings.Fill(PBXParam.LineParameters);

        // Both lists use the entry's Key as the item value and its Value as the shown text. The
        // dial param keys are GUID strings, which Save turns back into an ATGuid and the new-PBX
        // branch looks up by DefaultDialParamGuid.
        DropDownListDialParam.DataTextField = "Value";
        DropDownListDialParam.DataValueField = "Key";
        DropDownListDialParam.DataSource = PBXParam.GetDialParamList();

        DropDownListPBXType.DataTextField = "Value";
        DropDownListPBXType.DataValueField = "Key";
        DropDownListPBXType.DataSource = PBXParam.GetPBXTypeList();

        // For a gateway PBX the two dial-in lists and the codec grid get their sources here. They
        // take effect through the base.DataBind call further down.
        if (isFSGatewayPBX)
        {
          this.CtrlPBX_FreeSwitchGateway.DraggableListCallCenterDialInEntries.DataSource = PBXParam.FreeSwitchGatewayCallCenterDialInEntries;
          this.CtrlPBX_FreeSwitchGateway.DraggableListConferenceDialInEntries.DataSource = PBXParam.FreeSwitchGatewayConferenceDialInEntries;
          this.CtrlPBX_FreeSwitchGateway.GridViewCodecControl.DataSource = PBXParam.FreeSwitchGatewayVoipCodecList;

          this.CtrlPBX_FreeSwitchGateway.LabelCallCenterDialInEntries.Text = PBXParam.GetParamInfo("FreeSwitchGatewayCallCenterDialInEntries").Label;
          this.CtrlPBX_FreeSwitchGateway.LabelConferenceDialInEntries.Text = PBXParam.GetParamInfo("FreeSwitchGatewayConferenceDialInEntries").Label;

          // With no call center queues there is nothing to configure, so an info paragraph
          // replaces the dial-in table. With one or more queues the table is shown and the
          // paragraph hidden.
          if (PBXParam.AvailableCallCenterQueues.Count.Equals(0))
          {
            this.CtrlPBX_FreeSwitchGateway.PCallCenterDialInEntriesInfo.Visible = true;
            this.CtrlPBX_FreeSwitchGateway.TableCallCenterDialInEntries.Visible = false;
          }
          else
          {
            this.CtrlPBX_FreeSwitchGateway.PCallCenterDialInEntriesInfo.Visible = false;
            this.CtrlPBX_FreeSwitchGateway.TableCallCenterDialInEntries.Visible = true;
          }

          // The B2BUA fieldset follows the VisualInfo of the FreeSwitchGatewayB2BuaEnabled
          // parameter. The legend and info texts use the same resource templates in both branches
          // and differ only in the argument passed to them.
          if (PBXParam.GetParamInfo("FreeSwitchGatewayB2BuaEnabled").VisualInfo.Equals(EnVisualInfo.Visible))
          {
            this.CtrlPBX_FreeSwitchGateway.FieldsetB2Bua.Visible = true;
            this.CtrlPBX_FreeSwitchGateway.LegendAnyDevice.InnerHtml = ResX.Ids_PBX_FreeSwitchGateway_LegendAnyDevice(CALBEREL.Atlas.Config.ResX.Ids_Config_AnyDeviceSoftphone);
            this.CtrlPBX_FreeSwitchGateway.LiteralUseRedirectingId.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoAnyDevice(CALBEREL.Atlas.Config.ResX.Ids_Config_AnyDeviceSoftphone);
          }
          else
          {
            this.CtrlPBX_FreeSwitchGateway.FieldsetB2Bua.Visible = false;
            this.CtrlPBX_FreeSwitchGateway.LegendAnyDevice.InnerHtml = ResX.Ids_PBX_FreeSwitchGateway_LegendAnyDevice(CALBEREL.Atlas.Config.ResX.Ids_Config_AnyDevice);
            this.CtrlPBX_FreeSwitchGateway.LiteralUseRedirectingId.Text = ResX.Ids_PBX_FreeSwitchGateway_InfoAnyDevice(CALBEREL.Atlas.Config.ResX.Ids_Config_AnyDevice);
          }
        }

        // Items are added in a fixed order: Automatic at index 0 and Manually at index 1. A
        // non-empty MXPCertClientDownload value selects index 1 and shows the manual download
        // panel. DropDownListMXPCertClientDownload_SelectedIndexChanged relies on the same index
        // order.
        if (isMXPPBX)
        {
          DropDownListMXPCertClientDownload.Items.Add(new ListItem(ResX.Ids_PBXMXPCertClientDownloadAuto, Enum.GetName(typeof(CFGPBXParam.MXPCertClientDownloadTypes), CFGPBXParam.MXPCertClientDownloadTypes.Automatic)));
          DropDownListMXPCertClientDownload.Items.Add(new ListItem(ResX.Ids_PBXMXPCertClientDownloadManual, Enum.GetName(typeof(CFGPBXParam.MXPCertClientDownloadTypes), CFGPBXParam.MXPCertClientDownloadTypes.Manually)));

          if (!PBXParam.MXPCertClientDownload.Equals(string.Empty))
          {
            DropDownListMXPCertClientDownload.SelectedIndex = 1;
            PMXPCertClientDownload.Visible = true;
          }
          else
          {
            DropDownListMXPCertClientDownload.SelectedIndex = 0;
            PMXPCertClientDownload.Visible = false;
          }

          this.CtrlPBX_MXP.LiteralInfoUCWebServerIIS.Text = ResX.Ids_PBXMXPInfoUCWebServerIIS;
          this.CtrlPBX_MXP.LiteralInfoUCWebServerIntegrated.Text = ResX.Ids_PBXMXPInfoUCWebServerIntegrated(PBXParam.MXPUCWebSmartphoneSSLPort);

          // An empty example URL leaves the example literal blank. Otherwise the example is passed
          // twice into the resource template.
          if (PBXParam.MXPUCWebSmartphoneURLExample.Equals(string.Empty))
            this.CtrlPBX_MXP.LiteralURLUCWebSmartphoneExample.Text = string.Empty;
          else
            this.CtrlPBX_MXP.LiteralURLUCWebSmartphoneExample.Text = ResX.Ids_PBXMXPURLUCWebSmartphone(PBXParam.MXPUCWebSmartphoneURLExample, PBXParam.MXPUCWebSmartphoneURLExample);

          // The MXP sub-control gets the save button's component id and the header save symbol's
          // client id, so it can refer to both save controls.
          this.CtrlPBX_MXP.PushButtonBarButtonSaveComponentID = PushButtonBarButtonSave.ComponentID;
          this.CtrlPBX_MXP.SaveSymbolClientID = CtrlDetailHeader.SaveButton.ClientID;
        }

        if (isFSPBX)
        {
          // The satellite control is told it runs on a satellite exactly when
          // PBXParam.SatelliteGuid is not the empty GUID. It also receives the known satellites,
          // both ACL tables and the selected trace adapters, which Save later validates and copies
          // back.
          this.CtrlPBX_Default_Satellite.InitializeCtrl(
            a_isSatellite: !PBXParam.SatelliteGuid.IsEmptyGuid,
            a_existingSatellites: PBXParam.SatelliteInfos, 
            a_localAcls: PBXParam.FreeSwitchLocalAcls, 
            a_wanAcls: PBXParam.FreeSwitchWanAcls ,
            a_selectedNetworkTracingAdapters: PBXParam.FreeSwitchNetworkTraceAdapters);
        }

        // Automatic binding is switched off and binding is done explicitly. ActionAdapter.BindData
        // pushes parameter values into the mapped controls, and base.DataBind applies the
        // DataSource assignments made above. The title, default dial param and type handler code
        // below must run after these calls so they see the bound values.
        AutoDataBind = false;
        ActionAdapter.BindData();
        base.DataBind();

        // The action id "PBX.ActionIdNew" separates creating a PBX from modifying one. Only a new
        // PBX of a generic type shows the PBX type info row. FreeSwitch, gateway and MXP have
        // their own titles and hide it.
        if (ActionAdapter.GetActionInfo().ActionID == "PBX.ActionIdNew")
        {
          if (isFSPBX)
          {
            CtrlDetailHeader.Title = ResX.Ids_PbxNewDialogTitle_FreeSwitch;
            CtrlDetailHeader.Description = ResX.Ids_PbxNewDialogDescription_FreeSwitch;
            TrPBXTypeInfo.Visible = false;
          }
          else if ( isFSGatewayPBX )
          {
            CtrlDetailHeader.Title = ResX.Ids_PbxNewDialogTitle_FreeSwitchGateway;
            CtrlDetailHeader.Description = ResX.Ids_PbxNewDialogDescription_FreeSwitchGateway;
            TrPBXTypeInfo.Visible = false;
          }
          else if (isMXPPBX)
          {
            CtrlDetailHeader.Title = ResX.Ids_PbxNewDialogTitle_Mobile;
            CtrlDetailHeader.Description = ResX.Ids_PbxNewDialogDescription_Mobile;
            TrPBXTypeInfo.Visible = false;
          }
          else
          {
            CtrlDetailHeader.Title = ResX.Ids_PbxNewDialogTitle;
            CtrlDetailHeader.Description = ResX.Ids_PbxNewDialogDescription;
            TrPBXTypeInfo.Visible = true;
          }

          // Preselects the default dial parameter for a new PBX. Clearing SelectedIndex first
          // ensures only one item is selected, since an ASP.NET DropDownList throws when it
          // renders with more than one selected item. If no item has that GUID, the bound
          // selection stays.
          var item = DropDownListDialParam.Items.FindByValue(PBXParam.DefaultDialParamGuid.ToString());
          if (item != null)
          {
            DropDownListDialParam.SelectedIndex = -1;
            item.Selected = true;
          }
        }
        else
        {
          // Modify titles, except for FreeSwitch, include the existing resource name from
          // ActionAdapter.GetResource(), and the type info row is always hidden when modifying.
          if (isFSPBX)
          {
            CtrlDetailHeader.Title = ResX.Ids_PbxModifyDialogTitle_FreeSwitch;
            CtrlDetailHeader.Description = ResX.Ids_PbxModifyDialogDescription_FreeSwitch;
          }
          else if ( isFSGatewayPBX )
          {
            CtrlDetailHeader.Title = ResX.Ids_PbxModifyDialogTitle_FreeSwitchGateway(ActionAdapter.GetResource().Name);
            CtrlDetailHeader.Description = ResX.Ids_PbxModifyDialogDescription_FreeSwitchGateway;
          }
          else if (isMXPPBX)
          {
            CtrlDetailHeader.Title = ResX.Ids_PbxModifyDialogTitle_Mobile(ActionAdapter.GetResource().Name);
            CtrlDetailHeader.Description = ResX.Ids_PbxModifyDialogDescription_Mobile;
          }
          else
          {
            CtrlDetailHeader.Title = ResX.Ids_PbxModifyDialogTitle(ActionAdapter.GetResource().Name);
            CtrlDetailHeader.Description = ResX.Ids_PbxModifyDialogDescription;
          }

          TrPBXTypeInfo.Visible = false;
        }

        CtrlDetailHeader.Info = ConnectorServices.GetDCObjectInfoForDetailHeader(PBXParam.DCObjectInfo);

        // The custom-value flags go from PBXParam into the Cisco and TelesC5 sub-controls. Save
        // copies them back before executing the action, so choices made in the dialog survive the
        // round trip.
        CtrlPBX_Cisco.IsSIPDomainExtended = PBXParam.CiscoIsSIPLocalCustom;
        CtrlPBX_Cisco.IsSIPURIExtended = PBXParam.CiscoIsSIPProxyCustom;

        // The MXP sub-control checks are called for every PBX type, not only for MXP.
        CtrlPBX_MXP.CheckOverProxy();
        CtrlPBX_MXP.CheckOverServer();

        CtrlPBX_TAPI.PBXTypeInfoTAPI = PBXParam.GetPBXTypeInfoTAPI();

        CtrlPBX_TelesC5.IsSIPLocalCustom = PBXParam.TelesC5IsSIPLocalCustom;
        CtrlPBX_TelesC5.IsSIPProxyCustom = PBXParam.TelesC5IsSIPProxyCustom;

        // Runs the type-change handler directly with a null sender, so sub-control visibility,
        // legends and connectivity flags match the bound PBX type as soon as the dialog opens,
        // before the user changes anything.
        DropDownListPBXType_SelectedIndexChanged(null, EventArgs.Empty);
        // FreeSwitch needs no dial parameter. It always enables saving and shows the tab strip,
        // hides the MXP tab and page, and hides the dial param row and the missing-dial-param
        // message.
        if (isFSPBX)
        {
          CtrlDetailHeader.SaveSymbol = true;
          H1DialParamMissing.Visible = false;
          PDialParamMissing.Visible = false;
          RadMultiPage.Visible = true;
          RadPageViewPBXMPX.Visible = false;
          RadTabPBXMXP.Visible = false;
          RadTabStrip.Visible = true;
          TrDialParam.Visible = false;
        }
        else
        {
          // Without any dial parameter a non-FreeSwitch PBX cannot be saved. The missing-parameter
          // title and text are shown, with MXP wording for MXP, the text variant chosen by the
          // installed product, and the Save button hidden. This branch does not touch the tabs or
          // the save symbol.
          if (PBXParam.GetDialParamList().Count.Equals(0))
          {
            if (isMXPPBX)
            {
              H1DialParamMissing.InnerHtml = ResX.Ids_PBXMXPDialParamMissingTitle;
              PDialParamMissing.InnerHtml = (ATResourceServices.GetProductInfo().GetInstalledProduct() != ATProductCALBEREL.Garretec) ? ResX.Ids_PBXMXPDialParamMissing : ResX.Ids_PBXMXPDialParamMissingEs;
            }
            else
            {
              H1DialParamMissing.InnerHtml = ResX.Ids_PBXDialParamMissingTitle;
              PDialParamMissing.InnerHtml = (ATResourceServices.GetProductInfo().GetInstalledProduct() != ATProductCALBEREL.Garretec) ? ResX.Ids_PBXDialParamMissing : ResX.Ids_PBXDialParamMissingEs;
            }

            PushButtonBarButtonSave.Visible = false;
          }
          else
          {
            CtrlDetailHeader.SaveSymbol = true;
            H1DialParamMissing.Visible = false;
            PDialParamMissing.Visible = false;
            RadMultiPage.Visible = true;
            // When dial parameters exist, the MXP certificate tab and page are shown only for an
            // MXP PBX.
            RadPageViewPBXMPX.Visible = isMXPPBX;
            RadTabPBXMXP.Visible = isMXPPBX;
            RadTabStrip.Visible = true;
          }

          TrDialParam.Visible = true;
        }
      }
    }

    /// <summary>
    /// Runs the connectivity action for a parameter that has IsConnectionTest set, and returns its
    /// result. It returns null when no test is requested. When the user confirmed proceeding after
    /// the retry limit, the confirmation field holds "true": ForceAuthentication is then set on the
    /// parameter and the "REACHED" marker is cleared.
    /// </summary>
    internal CALBEREL.Atlas.Visualization.IATVisualActionResult RunConnectivityTest(CFGPBXParam a_cfgPBXParam, CALBEREL.Atlas.Visualization.IATVisualActionResult a_baseActionAdapterActionResult )
    {
      CALBEREL.Atlas.Visualization.IATVisualActionResult result = null;

      bool forceAuthentication = AuthenticationMaxRetryCountReachedProceedingConfirmed.Value.Equals("true");
      a_cfgPBXParam.ForceAuthentication = forceAuthentication;
      if (forceAuthentication)
        AuthenticationMaxRetryCount.Value = string.Empty;

      if (true == a_cfgPBXParam?.IsConnectionTest)
      {
        // The connectivity action takes the Param of the preceding save result, not a_cfgPBXParam
        // itself, and runs with the empty GUID as resource id.
        result = FRWClientConnector.Instance.ActionManager.ExecuteAction(
          "ConfigModule",
          "ActionManager.TelConfig",
          ATGuid.EmptyGuid().ToString(),
          null,
          null,
          "PBX.ActionConnectivity",
          a_baseActionAdapterActionResult.Param);
        // After a test the flag is cleared on the cached parameter. The cache is then swapped for
        // the CfgPbxParam carried by a CFGConnectivityCheckResult, and it keeps the old object
        // when the result is null or has another parameter type.
        PBXParam.IsConnectionTest = false;

        pbxParam = (result?.Param as CFGConnectivityCheckResult)?.CfgPbxParam ?? pbxParam;
      }

      return result;
    }

    /// <summary>
    /// Copies control state not covered by mappings into PBXParam, then runs checks in a fixed
    /// order. Any failing check shows its error and returns before the action runs. On success it
    /// executes the action, optionally runs the connectivity test and picks the feedback from the
    /// type of the test result.
    /// </summary>
    internal void Save()
    {
      PBXParam.CiscoIsSIPLocalCustom = this.CtrlPBX_Cisco.IsSIPDomainExtended;
      PBXParam.CiscoIsSIPProxyCustom = this.CtrlPBX_Cisco.IsSIPURIExtended;
      PBXParam.TelesC5IsSIPLocalCustom = this.CtrlPBX_TelesC5.IsSIPLocalCustom;
      PBXParam.TelesC5IsSIPProxyCustom = this.CtrlPBX_TelesC5.IsSIPProxyCustom;

      bool isMXPPBX = PBXParam.PbxType == PbxTypeMXP;

      // With no selected item the SelectedIndex is -1 and DialParam keeps its current value.
      // Otherwise the item's value string becomes a new ATGuid.
      if (!DropDownListDialParam.SelectedIndex.Equals(-1))
        PBXParam.DialParam = new ATGuid(DropDownListDialParam.SelectedItem.Value);

      bool isFsPbx = PBXParam.PbxType == PbxTypeFreeSwitch;

      // FreeSwitch checks run in this order: the chosen satellite must still exist, then the RTP
      // port range, then the local ACL table, then the WAN ACL table. The first failure stops the
      // save.
      if (isFsPbx)
      {
        if (CtrlPBX_Default_Satellite.ShouldFreeSwitchRunOnSatellite() && CtrlPBX_Default_Satellite.SatelliteNoLongerExists())
        {
          ShowError(ResX.Ids_PBX_FreeSwitchInvalidSatelliteConfigSaveNotPossible);
          return;
        }

        if (!ValidateRtpPortRangeAndShowError())
          return;
        if (!ValidateAclsAndShowError(CtrlPBX_Default_Satellite.CtrlDraggableListLocalAcls))
          return;
        if (!ValidateAclsAndShowError(CtrlPBX_Default_Satellite.CtrlDraggableListWanAcls))
          return;

        //Copy the network trace adapter list back into the original table, however only if it was changed.
        //This parameter is currently only valid for PBX Node FreeSwitch instances running on the local machine.
        var pbxNodeRunsOnSatellite = !PBXParam.SatelliteGuid.IsEmptyGuid;
        // The adapter table is rewritten only for a local FreeSwitch node, and only when the
        // edited list differs cell by cell from the stored table. Each edited row is copied as its
        // Key and Value pair, and AcceptChanges marks the rebuilt rows as unchanged.
        if (!pbxNodeRunsOnSatellite && !AreTablesTheSame(pbxParam.FreeSwitchNetworkTraceAdapters, (DataTable)CtrlPBX_Default_Satellite.CtrlDraggableListNetworkTraceAdapter.DataSource))
        {
          var originalAdapters = pbxParam.FreeSwitchNetworkTraceAdapters;
          originalAdapters.Clear();
          foreach (DataRow userDefinedAdapter in ((DataTable)CtrlPBX_Default_Satellite.CtrlDraggableListNetworkTraceAdapter.DataSource).Rows)
            originalAdapters.Rows.Add(new[]{userDefinedAdapter["Key"], userDefinedAdapter["Value"]});
          originalAdapters.AcceptChanges();
        }
      }

      // A gateway PBX must pass the jitter buffer check before anything is executed.
      if (PBXParam.PbxType == PbxTypeFreeSwitchGateway)
      {
        if (!ValidateJitterBufferSettingsAndShowError())
          return;
      }

      // An active PBX whose visible default host binding has an empty port cannot be saved.
      // Marking it inactive skips the check, and when the default sub-control or its binding is
      // hidden the check does not apply.
      if (this.CtrlPBX_Default.Visible && this.CtrlPBX_Default.BindingHost.Visible && this.CtrlPBX_Default.BindingHost.Port.Length.Equals(0) && !this.CheckBoxInactive.Checked)
      {
        ShowError(ResX.Ids_PbxNewModifyError);
        return;
      }

      if (isMXPPBX)
      {
        // An active MXP PBX needs at least one complete certificate binding. A binding is
        // incomplete when its IP or its port is empty. For example, WLAN with IP and port set but
        // UMTS empty passes, while both missing a port fails.
        if ((this.CtrlPBX_MXP.BindingCertUMTS.IPAddress.Equals(string.Empty) ||
             this.CtrlPBX_MXP.BindingCertUMTS.Port.Equals(string.Empty)) &&
            (this.CtrlPBX_MXP.BindingCertWLAN.IPAddress.Equals(string.Empty) ||
             this.CtrlPBX_MXP.BindingCertWLAN.Port.Equals(string.Empty)) &&
            !this.CheckBoxInactive.Checked)
        {
          ShowError(ResX.Ids_PbxNewModifyErrorBindingMXP);
          return;
        }
      }

      // The flag is written into the hidden field mapped as IsConnectionTest right before
      // ExecuteAction, so the action runs with the current test request.
      HiddenConnectivityTest.Value = PBXParam.IsConnectionTest.ToString();

      // The retry count round-trips through a hidden field. An empty field is seeded from the
      // parameter, and a filled one overrides the parameter. Convert.ToInt32 throws a
      // FormatException if the field holds non-numeric text.
      if (string.IsNullOrEmpty(AuthenticationRetryCount.Value))
        AuthenticationRetryCount.Value = PBXParam.AuthenticationRetryCount.ToString();
      else
        PBXParam.AuthenticationRetryCount = Convert.ToInt32(AuthenticationRetryCount.Value);

      // The satellite list is adjusted only after all checks pass and just before the action runs,
      // so it is never changed by a save that does not happen.
      if (isFsPbx)
        CtrlPBX_Default_Satellite.ModifySatelliteListDependingOnSelectedHost();

      IATVisualActionResult cfgPBXActionResult = this.ActionAdapter.ExecuteAction(true);

      // The connectivity test is attempted only when the action result carries a CFGPBXParam. With
      // any other parameter type the test result stays null and the final else branch evaluates
      // the save result.
      var cfgPbxParam = cfgPBXActionResult.Param as CFGPBXParam;

      IATVisualActionResult retryActionAdapterActionResult = null;
      if (cfgPbxParam != null)
      {
        retryActionAdapterActionResult = RunConnectivityTest(cfgPbxParam, cfgPBXActionResult);
      }

      CFGConnectivityCheckResult connectivityCheckResult = null;
      var connectivityCheckResultMessage = string.Empty;
      // A test result provides the message, defaulting to empty, and may carry the updated
      // parameter. Its authentication retry count is copied into both PBXParam and the hidden
      // field, so the next save continues counting from there.
      if (retryActionAdapterActionResult != null)
      {
        connectivityCheckResult = retryActionAdapterActionResult.Param as CFGConnectivityCheckResult;
        connectivityCheckResultMessage = connectivityCheckResult.Message ?? string.Empty;

        if (connectivityCheckResult.CfgPbxParam != null)
        {
          PBXParam.AuthenticationRetryCount = connectivityCheckResult.CfgPbxParam.AuthenticationRetryCount;
          AuthenticationRetryCount.Value = connectivityCheckResult.CfgPbxParam.AuthenticationRetryCount.ToString();
        }
      }

      // The exact runtime type of the test result chooses the feedback, so subclasses do not
      // match. Ok shows the success icon. Error shows the message and the unknown icon. Warning
      // prepares the retry-limit confirmation. Only when no test ran, or the type is none of these
      // three, is the save result evaluated with a success message.
      if (retryActionAdapterActionResult?.GetType() == typeof(ATVisualActionResultOk))
      {
        ButtonConnectivityCheck.ImgConnectivityCheckResult.ImageUrl = "../graphics/resolveok.png";
      }
      else if (retryActionAdapterActionResult?.GetType() == typeof(ATVisualActionResultError))
      {
        ShowError(connectivityCheckResultMessage);
        ButtonConnectivityCheck.ImgConnectivityCheckResult.ImageUrl = "../graphics/resolveunknown.gif";
      }
      else if (retryActionAdapterActionResult?.GetType() == typeof(ATVisualActionResultWarning))
      {
        // The warning text is the test message, a blank line and the resource asking to proceed.
        // Setting "REACHED" marks the retry limit, and after the user confirms,
        // RunConnectivityTest clears the marker and forces authentication.
        MaxRetryCountResourceString.Value = connectivityCheckResultMessage
          + "\n\n"
          + ResX.Ids_Config_PBXConnectionTest_AuthenticationRetryLimitReachedConfirmProceed;
        AuthenticationMaxRetryCount.Value = "REACHED";
      }
      else
      {
        // A new PBX is named from the trimmed name text box, since no resource exists yet. A
        // modified PBX uses the name of the existing resource.
        var successMessage = ActionAdapter.GetActionInfo().ActionID.Equals("PBX.ActionIdNew")
          ? ResX.Ids_PbxNewSuccess(this.TextBoxName.Text.Trim())
          : ResX.Ids_PbxModifySuccess(this.ActionAdapter.GetResource().Name);

        EvalActionResultAndReturn(cfgPBXActionResult, successMessage);
      }
    }

    /// <summary>
    /// Returns true only when both RTP port texts are integers, the end is not below the start and
    /// the range lies within the limits. The first failing check shows its message. For example,
    /// "10000" to "20000" passes, "20000" to "10000" reports end before start, "4000" to "6000" is
    /// out of range and "abc" is not numeric.
    /// </summary>
    private bool ValidateRtpPortRangeAndShowError()
    {
      var start = CtrlPBX_Default_Satellite.CtrlTextBoxRtpPortStart.Text;
      var end = CtrlPBX_Default_Satellite.CtrlTextBoxRtpPortEnd.Text;

      int startInt, endInt;
      if (!int.TryParse(start, out startInt) || !int.TryParse(end, out endInt))
      {
        ShowError(ResX.Ids_FreeSwitchRtpPorts_NotNumeric);
        return false;
      }
      if (endInt < startInt)
      {
        ShowError(ResX.Ids_FreeSwitchRtpPorts_EndPortSmallerThanStartPort);
        return false;
      }
      if (startInt < RtpPortRangeLowerLimit || endInt > RtpPortRangeUpperLimit)
      {
        ShowError(ResX.Ids_FreeSwitchRtpPorts_OutOfRange(RtpPortRangeLowerLimit, RtpPortRangeUpperLimit));
        return false;
      }
      return true;
    }

    /// <summary>
    /// The limits come from PBXParam through Convert.ToInt32, and both sizes must lie inclusively
    /// within them. Only then is the initial size compared with the maximum. With limits 10 and
    /// 1000, initial 60 and max 200 pass, initial 300 and max 200 fail the last check, and max 2000
    /// fails the range check.
    /// </summary>
    private bool ValidateJitterBufferSettingsAndShowError()
    {
      var minSizeLimit = Convert.ToInt32(PBXParam.FreeSwitchGatewayJitterBufferMinSizeLimit);
      var maxSizeLimit = Convert.ToInt32(PBXParam.FreeSwitchGatewayJitterBufferMaxSizeLimit);

      var initialSizeText = CtrlPBX_FreeSwitchGateway.TextBoxJitterBufferInitialSizeControl.Text;
      var maxSizeText = CtrlPBX_FreeSwitchGateway.TextBoxJitterBufferMaxSizeControl.Text;

      int initialSize, maxSize;
      if (!int.TryParse(initialSizeText, out initialSize) || !int.TryParse(maxSizeText, out maxSize))
      {
        ShowError(ResX.Ids_FreeSwitchGateway_JitterBufferSettings_NotNumeric);
        return false;
      }
      if (initialSize < minSizeLimit || initialSize > maxSizeLimit || maxSize < minSizeLimit || maxSize > maxSizeLimit)
      {
        ShowError(ResX.Ids_FreeSwitchGateway_JitterBufferSettings_OutOfRange(minSizeLimit, maxSizeLimit));
        return false;
      }
      if (initialSize > maxSize)
      {
        ShowError(ResX.Ids_FreeSwitchGateway_JitterBufferSettings_InitialValueBiggerThanMaxValue);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Checks each ACL row of the list's DataTable. It returns false without an error message when
    /// the list or its source is missing. Rows with both IP and Bit blank are skipped and not
    /// counted, so the row number in a message counts only non-empty rows: with rows valid, empty
    /// and invalid, the error names row 2.
    /// </summary>
    private bool ValidateAclsAndShowError(DraggableList draggableList)
    {
      //This modifies the datatable directly! Please make sure this changes are persisted back into the original attribute.
      var acls = draggableList?.DataSource as DataTable;
      if (acls == null)
        return false;

      var tableName = acls.TableName;
      var aclRowNumber = 1;
      foreach (DataRow aclRow in acls.Rows)
      {
        if (IsAclEmptyRow(aclRow))
          continue;
        
        IPAddress ip;
        // Only addresses that parse and are not IPv6 are accepted. The parsed address's string
        // form is written back into the row, so the table holds the normalised text once
        // validation succeeds.
        if (IPAddress.TryParse(aclRow["IP"].ToString(), out ip) && ip.AddressFamily != AddressFamily.InterNetworkV6)
        {
          aclRow["IP"] = ip.ToString();
        }
        else
        {
          // The table name decides whether the local or the WAN ACL message is used, and any other
          // name gets the WAN wording.
          var invalidIpResourceString = (tableName == "FreeSwitchLocalAcls") ? ResX.Ids_PBX_FreeSwitchLocalAcls_Invalid_IPAddress(aclRowNumber) : ResX.Ids_PBX_FreeSwitchWanAcls_Invalid_IPAddress(aclRowNumber);
          ShowError(invalidIpResourceString);
          return false;
        }

        int bit;
        // The Bit column must be a whole number from 0 to 32 inclusive. Blank or non-numeric text
        // and values such as 33 or -1 stop validation at that row.
        if (string.IsNullOrWhiteSpace(aclRow["Bit"].ToString()) || (!int.TryParse(aclRow["Bit"].ToString(), out bit)) ||  (bit<0 || bit>32))
        {
          var invalidBitResourceString = (tableName == "FreeSwitchLocalAcls") ? ResX.Ids_PBX_FreeSwitchLocalAcls_Invalid_Bit(aclRowNumber) : ResX.Ids_PBX_FreeSwitchWanAcls_Invalid_Bit(aclRowNumber);
          ShowError(invalidBitResourceString);
          return false;
        }
        aclRowNumber++;
      }

      // Changes are accepted only after every row has passed, so an early return leaves the rows
      // already rewritten still marked as modified.
      acls.AcceptChanges();
      return true;
    }

    /// <summary>
    /// A row counts as empty only when both IP and Bit are blank or whitespace. A row with just one
    /// of them filled is validated and fails.
    /// </summary>
    private bool IsAclEmptyRow(DataRow a_row)
    {
      return string.IsNullOrWhiteSpace(a_row["IP"].ToString()) && string.IsNullOrWhiteSpace(a_row["Bit"].ToString());
    }

    private void Cancel()
    {
      this.DetailView.Return();
    }

    #endregion

    #region Events

    /// <summary>
    /// After the extended settings sub-dialog closes, the Advanced tab is selected again, so the
    /// user returns to the page they came from.
    /// </summary>
    private void CtrlExtendedSettings_OnAddModifyClosed(object sender, EventArgs e)
    {
      SelectedTab = Tabs.Advanced;
    }

    /// <summary>
    /// Asks the configuration service for extended settings information for line settings.
    /// QueryLineVarConfig is set on PBXParam only for the duration of the call, because that
    /// parameter object is passed as the action argument. A successful result with a non-null list
    /// replaces the line settings control's info, and anything else leaves it unchanged.
    /// </summary>
    private void CtrlLineSettings_OnAddModify(object sender, EventArgs e)
    {
      PBXParam.QueryLineVarConfig = true;

      IATVisualResourceExplorerContract ireContract = DetailView.GetResourceExplorerService();
      FRWActionUtilServiceWeb actionUtil = new FRWActionUtilServiceWeb(Page);

      // The resource is looked up by a fixed object id and type name under the empty GUID, and the
      // extended-settings action then runs against it.
      IATVisualObject connDriverObj = ireContract.GetResource(ATGuid.EmptyGuid().ToString(), "00000000-0000-0000-0000-000000000701", "TelConfig.ObjectType");
      IATVisualActionResult result = actionUtil.ExecuteAction(connDriverObj, "Generic.ActionIdGetExtendedSettingsInfo", ActionAdapter.GetParam());

      PBXParam.QueryLineVarConfig = false;

      if (result.Result.Equals(EnActionResult.Ok))
      {
        var param = (CFGResourceListResultParm)result.Param;
        var extendedSettings = param.ResourceList;

        if (extendedSettings != null)
        {
          this.CtrlLineSettings.ExtendedSettingsInfo = extendedSettings;
        }
      }
    }

    private void CtrlLineSettings_ShowError(string a_msg)
    {
      ShowError(a_msg);
    }

    private void CtrlDetailHeader_CloseDialog(object sender, EventArgs e)
    {
      Cancel();
    }

    private void CtrlDetailHeader_SaveDialog(object sender, EventArgs e)
    {
      Save();
    }

    /// <summary>
    /// Index 1 is the Manually item added in InitializeCtrl, so the manual download panel is shown
    /// only for manual downloads.
    /// </summary>
    private void DropDownListMXPCertClientDownload_SelectedIndexChanged(object sender, EventArgs e)
    {
      PMXPCertClientDownload.Visible = DropDownListMXPCertClientDownload.SelectedIndex.Equals(1);
    }

    /// <summary>
    /// Updates the dialog for the PBX type selected in the drop-down. It resets the connectivity
    /// hidden fields, relabels every sub-control legend with the type's text, maps the selection to
    /// an ATTPBXConfig, seeds default ports for new entries and then sets visibility.
    /// InitializeCtrl also calls it directly with a null sender.
    /// </summary>
    private void DropDownListPBXType_SelectedIndexChanged(object sender, EventArgs e)
    {
      bool isAlcatelPBX = false;
      bool isAvayaPBX = false;
      bool isCiscoPBX = false;
      bool isDefaultPBX = false;
      bool isFreeSwitchGatewayPBX = false;
      bool isMXPPBX = false;
      bool isTAPIPBX = false;
      bool isTCPUserPwdPBX = false;
      bool isTCPUserPwdBindingVisible = false;
      bool isTelesC5PBX = false;

      bool isBindingTrPBX = false;
      bool isFreeSwitchGatewayTypeVisible = false;
      bool isPBXTypeVisible = true;

      // Both hidden fields go back to "False" here, but the IsConnectionTestSupported field keeps
      // its previous value. The BasicConnectivity and TCPUserPwdDomain cases set the property
      // again, which also rewrites the supported field to "True".
      HiddenConnectivityTest.Value = "False";
      HiddenConnectivityTestSupported.Value = "False";

      this.CtrlPBX_Alcatel.Legend.InnerHtml = DropDownListPBXType.SelectedItem.Text;
      this.CtrlPBX_Avaya.Legend.InnerHtml = DropDownListPBXType.SelectedItem.Text;
      this.CtrlPBX_Cisco.Legend.InnerHtml = DropDownListPBXType.SelectedItem.Text;
      this.CtrlPBX_Default.Legend.InnerHtml = DropDownListPBXType.SelectedItem.Text;
      this.CtrlPBX_Default_Satellite.Legend.InnerHtml = DropDownListPBXType.SelectedItem.Text;
      this.CtrlPBX_FreeSwitchGateway.Legend.InnerHtml = DropDownListPBXType.SelectedItem.Text;
      this.CtrlPBX_TCPUserPwd.Legend.InnerHtml = DropDownListPBXType.SelectedItem.Text;
      this.CtrlPBX_TelesC5.Legend.InnerHtml = DropDownListPBXType.SelectedItem.Text;

      // The selected value is parsed as an integer and used as an index into the mapping list,
      // whose entry is cast to ATTPBXConfig. Several drop-down values can therefore share one
      // configuration kind, which is why the TCP and TCPUserPwd cases branch again on the raw
      // value.
      ATTPBXConfig selectedPBXType = (ATTPBXConfig)PBXParam.GetPBXTypeMappingList()[Convert.ToInt32(DropDownListPBXType.SelectedValue)];

      switch (selectedPBXType)
      {
        case ATTPBXConfig.Alcatel:
          isAlcatelPBX = true;
          // Default ports are seeded only when creating a PBX and not when coming back from a
          // sub-dialog, so values the user typed before opening a sub-dialog are not overwritten.
          if ((ActionAdapter.GetActionInfo().ActionID == "PBX.ActionIdNew") && (DetailView.ReturnedFromSubDialog == false))
          {
            CtrlPBX_Alcatel.BindingHost.Port = "2555";
            CtrlPBX_Alcatel.BindingTerminalHost.Port = "23";
          }

          break;

        case ATTPBXConfig.Avaya:
          isAvayaPBX = true;
          // Unlike the other cases, the Avaya default port is applied for every new entry,
          // including after returning from a sub-dialog.
          if (ActionAdapter.GetActionInfo().ActionID == "PBX.ActionIdNew")
          {
            CtrlPBX_Avaya.BindingHost.Port = "4721";
          }

          break;

        case ATTPBXConfig.BasicConnectivity:
          isTCPUserPwdPBX = true;
          isTCPUserPwdBindingVisible = false;
          IsConnectionTestSupported = true;
          break;

        case ATTPBXConfig.Cisco:
          isCiscoPBX = true;
          break;

        // FreeSwitch and MitelLIUM share the host binding row and the same localhost default. The
        // FreeSwitch type is later shown through the satellite sub-control instead.
        case ATTPBXConfig.FreeSwitch:
        case ATTPBXConfig.MitelLIUM:
          isBindingTrPBX = true;
          if ((ActionAdapter.GetActionInfo().ActionID == "PBX.ActionIdNew") && (DetailView.ReturnedFromSubDialog == false))
          {
            this.CtrlPBX_Default.BindingHost.IPAddress = "localhost";
            this.CtrlPBX_Default.BindingHost.Port = "8021";
          }
          break;

        case ATTPBXConfig.FreeSwitchGateway:
          isFreeSwitchGatewayPBX = true;
          isFreeSwitchGatewayTypeVisible = true;
          isPBXTypeVisible = false;

          if ((ActionAdapter.GetActionInfo().ActionID == "PBX.ActionIdNew") && (DetailView.ReturnedFromSubDialog == false))
          {
            this.CtrlPBX_FreeSwitchGateway.BindingB2BuaLocalBinding.IPAddress = "127.0.0.1";
            this.CtrlPBX_FreeSwitchGateway.BindingB2BuaLocalBinding.Port = "4900";
            this.CtrlPBX_FreeSwitchGateway.BindingB2BuaRemoteBinding.IPAddress = "127.0.0.1";
            this.CtrlPBX_FreeSwitchGateway.BindingB2BuaRemoteBinding.Port = "4901";
            this.CtrlPBX_FreeSwitchGateway.BindingGatewayHost.Port = "5060";
            this.CtrlPBX_FreeSwitchGateway.BindingLocalHost.IPAddress = "";
            this.CtrlPBX_FreeSwitchGateway.BindingLocalHost.Port = "5060";
          }
          break;

        case ATTPBXConfig.MXP:
          isMXPPBX = true;
          isPBXTypeVisible = false;
          break;

        case ATTPBXConfig.TAPI:
          isTAPIPBX = true;
          break;

        case ATTPBXConfig.TCP:
          isDefaultPBX = true;
          isBindingTrPBX = true;
          if ((ActionAdapter.GetActionInfo().ActionID == "PBX.ActionIdNew") && (DetailView.ReturnedFromSubDialog == false))
          {
            // Default ports depend on the raw drop-down value. Values 5 and 11 share a port, 1 and
            // 21 each have their own, and any other value clears the port.
            switch (Convert.ToInt32(DropDownListPBXType.SelectedValue))
            {
              case 5:
              case 11:
                this.CtrlPBX_Default.BindingHost.Port = "1040";
                break;
              case 1:
                this.CtrlPBX_Default.BindingHost.Port = "7001";
                break;
              case 21:
                this.CtrlPBX_Default.BindingHost.Port = "8800";
                break;
              default:
                this.CtrlPBX_Default.BindingHost.Port = string.Empty;
                break;
            }
          }
          break;

        case ATTPBXConfig.TCPUserPwd:
          isTCPUserPwdPBX = true;
          isTCPUserPwdBindingVisible = true;
          if ((ActionAdapter.GetActionInfo().ActionID == "PBX.ActionIdNew") && (DetailView.ReturnedFromSubDialog == false))
          {
            this.CtrlPBX_TCPUserPwd.BindingVisible = true;
            // Within TCPUserPwd, the value 25 gets one default port and every other value another.
            // The host binding is shown only for new entries in this branch.
            var pbxTypeValue = Convert.ToInt32(DropDownListPBXType.SelectedValue);
            if (pbxTypeValue == 25)
              this.CtrlPBX_TCPUserPwd.BindingHost.Port = "8800";
            else
              this.CtrlPBX_TCPUserPwd.BindingHost.Port = "7001";
          }
          break;

        case ATTPBXConfig.TelesC5:
          isTelesC5PBX = true;
          break;

        case ATTPBXConfig.SIP:
          isDefaultPBX = true;
          break;

        case ATTPBXConfig.TCPUserPwdDomain:
          isTCPUserPwdPBX = true;
          isTCPUserPwdBindingVisible = true;
          IsConnectionTestSupported = true;
          // The domain variant relabels the host field as a domain and, for new entries, sets both
          // the default and current port to 443.
          CtrlPBX_TCPUserPwd.LabelHost.Text = ResX.Ids_PBX_TCPUserPwd_Label_Domain;

          if ((ActionAdapter.GetActionInfo().ActionID == "PBX.ActionIdNew") && (DetailView.ReturnedFromSubDialog == false))
          {
            this.CtrlPBX_TCPUserPwd.BindingHost.DefaultPort = "443";
            this.CtrlPBX_TCPUserPwd.BindingHost.Port = "443";
          }
          break;
      }

      // Inside the default sub-control the host binding and the SIP URI are mutually exclusive.
      // Types flagged for the binding row show the binding, and all others show the SIP URI
      // fields.
      this.CtrlPBX_Default.BindingHost.Visible = isBindingTrPBX;
      this.CtrlPBX_Default.LabelHost.Visible = isBindingTrPBX;

      this.CtrlPBX_Default.LabelSIPURI.Visible = !isBindingTrPBX;
      this.CtrlPBX_Default.TextBoxSIPURI.Visible = !isBindingTrPBX;

      this.CtrlPBX_Alcatel.Visible = isAlcatelPBX;
      this.CtrlPBX_Avaya.Visible = isAvayaPBX;
      this.CtrlPBX_Cisco.Visible = isCiscoPBX;

      this.CtrlPBX_Default.Visible = isDefaultPBX;
      // A FreeSwitch PBX is shown through the satellite variant of the default control, which
      // carries the host, satellite, RTP, ACL and tracing settings.
      if (selectedPBXType.Equals(ATTPBXConfig.FreeSwitch))
      {
        this.CtrlPBX_Default_Satellite.Visible = true;
        this.CtrlPBX_Default.Visible = false;
      }
      else
      {
        this.CtrlPBX_Default_Satellite.Visible = false;
      }

      this.CtrlPBX_FreeSwitchGateway.Visible = isFreeSwitchGatewayPBX;
      this.CtrlPBX_MXP.Visible = isMXPPBX;
      this.CtrlPBX_TAPI.Visible = isTAPIPBX;
      this.CtrlPBX_TCPUserPwd.Visible = isTCPUserPwdPBX;
      this.CtrlPBX_TCPUserPwd.BindingVisible = isTCPUserPwdBindingVisible;
      // The sub-control receives the configuration kind as its enum name string, for example
      // "TCPUserPwdDomain".
      this.CtrlPBX_TCPUserPwd.PBXConfig = selectedPBXType.ToString();
      this.CtrlPBX_TelesC5.Visible = isTelesC5PBX;

      TrFreeSwitchGatewayType.Visible = isFreeSwitchGatewayTypeVisible;
      TrPBXType.Visible = isPBXTypeVisible;

      // This sets the button only from the property. Page_PreRender recomputes the visibility from
      // the parameter, the property and the hidden field together.
      ButtonConnectivityCheck.Visible = IsConnectionTestSupported;
    }

    /// <summary>
    /// Gives each PBX sub-control and the connectivity button a reference back to this dialog. It
    /// clears the cached parameter so PBXParam reloads it on this request, sets text resources and
    /// attaches the event handlers, which ASP.NET requires again on every request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
      //Initialize Component
      CtrlPBX_Alcatel.CtrlPBXNewModify
        = CtrlPBX_Avaya.CtrlPBXNewModify
        = CtrlPBX_Cisco.CtrlPBXNewModify
        = CtrlPBX_Default.CtrlPBXNewModify
        = CtrlPBX_Default_Satellite.CtrlPBXNewModify
        = CtrlPBX_FreeSwitchGateway.CtrlPBXNewModify
        = CtrlPBX_MXP.CtrlPBXNewModify
        = CtrlPBX_TAPI.CtrlPBXNewModify
        = CtrlPBX_TCPUserPwd.CtrlPBXNewModify
        = CtrlPBX_TelesC5.CtrlPBXNewModify
        = ButtonConnectivityCheck.CtrlPBXNewModify
        = this;
      // Without this reset the cache would keep the object from an earlier use of this control
      // instance instead of the parameter ActionAdapter holds now.
      pbxParam = null;

      //Init text resources
      CtrlDetailHeader.CloseButton.ToolTip = ResX.Ids_ButtonCancel;
      LabelMXPCertExpirationDaysDays.Text = ResX.Ids_PBXMXPCertExpirationDaysDays;
      LiteralMXPCertCryptoVersionInfo.Text = ResX.Ids_PBXMXPCertCryptoVersionInfo;
      LiteralMXPCertExpirationDaysInfo.Text = ResX.Ids_PBXMXPCertExpirationDaysInfo;
      LiteralMXPCertProviderInfoInfo.Text = ResX.Ids_PBXMXPCertProviderInfoInfo;
      LiteralMXPInfo.Text = ResX.Ids_PBXMXPInfo;
      LiteralPBXTypeInfo.Text = ResX.Ids_PbxTypeInfo;

      PushButtonBarButtonCancel.Text = ResX.Ids_ButtonCancel;
      PushButtonBarButtonSave.Text = ResX.Ids_ButtonSave;

      RadTabAdvanced.Text = ResX.Ids_ExtendedSettings;
      RadTabLineSettings.Text = ResX.Ids_LineSettingsRegionData;
      RadTabPBX.Text = ResX.Ids_PbxRegionPbxData;
      RadTabPBXMXP.Text = ResX.Ids_PBXMXPRegionCertRequest;

      //Add event handler
      CtrlDetailHeader.CloseDialog += CtrlDetailHeader_CloseDialog;
      CtrlDetailHeader.SaveDialog += CtrlDetailHeader_SaveDialog;
      CtrlExtendedSettings.OnAddModify += CtrlExtendedSettings_OnAddModify;
      CtrlExtendedSettings.OnAddModifyClosed += CtrlExtendedSettings_OnAddModifyClosed;
      this.CtrlLineSettings.OnAddModify += CtrlLineSettings_OnAddModify;
      this.CtrlLineSettings.ShowError += CtrlLineSettings_ShowError;
      DropDownListMXPCertClientDownload.SelectedIndexChanged += DropDownListMXPCertClientDownload_SelectedIndexChanged;
      DropDownListPBXType.SelectedIndexChanged += DropDownListPBXType_SelectedIndexChanged;
      this.PushButtonBar.Click += PushButtonBar_Click;
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
      // Items with the value "0" stay in the PBX type list but get the HTML disabled attribute, so
      // the browser shows them without letting the user pick them.
      foreach (ListItem item in DropDownListPBXType.Items)
      {
        if (item.Value.Equals("0"))
        {
          item.Attributes.Add("disabled", "disabled");
        }
      }

      // The connectivity button is visible when the parameter, the property or the posted hidden
      // field says a test is supported. The field is lower-cased first, so "True" from
      // bool.ToString also matches.
      ButtonConnectivityCheck.Visible = (PBXParam.IsConnectionTestSupported || IsConnectionTestSupported || HiddenConnectivityTestSupported.Value.ToLower().Equals("true"));
    }

    private void PushButtonBar_Click(object sender, EventArgs e)
    {
      // Dispatches on the clicked button's ID. IDs other than the Cancel and Save buttons are
      // ignored.
      PushButtonBarButton button = (PushButtonBarButton)sender;

      switch (button.ID)
      {
        case "PushButtonBarButtonCancel":
          Cancel();
          break;

        case "PushButtonBarButtonSave":
          Save();
          break;
      }
    }

    /// <summary>
    /// Compares two tables by row and column counts and then cell by cell in position order with
    /// object.Equals. Column names and row states are not compared, and both tables must be
    /// non-null. For example, the same two rows in swapped order count as different, which makes
    /// Save rewrite the adapter table.
    /// </summary>
    private static bool AreTablesTheSame(DataTable a_table1, DataTable a_table2)
    {
      if (a_table1.Rows.Count != a_table2.Rows.Count || a_table1.Columns.Count != a_table2.Columns.Count)
        return false;
      
      for (var i = 0; i < a_table1.Rows.Count; i++)
        for (var j = 0; j < a_table1.Columns.Count; j++)
          if (!Equals(a_table1.Rows[i][j], a_table2.Rows[i][j]))
            return false;
      
      return true;
    }
    #endregion
  }
}
