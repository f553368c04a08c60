// Host client script of the PBX dialog's Cisco panel: the client component the panel registers, holding the
// values the server hands it. It does nothing else here.
Type.registerNamespace('CALBEREL.GUI.Web.ConfigurationTelephony');
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Cisco = function (element) {
    CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Cisco.initializeBase(this, [element]);
};
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Cisco.prototype = {
    get_sipDomainTemplate: function () { return this._sipDomainTemplate; },
    set_sipDomainTemplate: function (value) { this._sipDomainTemplate = value; },
    get_sipURITemplate: function () { return this._sipURITemplate; },
    set_sipURITemplate: function (value) { this._sipURITemplate = value; },
    dispose: function () { CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Cisco.callBaseMethod(this, 'dispose'); }
};
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Cisco.registerClass('CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_Cisco', Sys.UI.Control);
if (typeof (Sys) !== 'undefined') Sys.Application.notifyScriptLoaded();
