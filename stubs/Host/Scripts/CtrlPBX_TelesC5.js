// Host client script of the PBX dialog's TelesC5 panel: the client component the panel registers, holding the
// values the server hands it. It does nothing else here.
Type.registerNamespace('CALBEREL.GUI.Web.ConfigurationTelephony');
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_TelesC5 = function (element) {
    CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_TelesC5.initializeBase(this, [element]);
};
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_TelesC5.prototype = {
    get_sipLocalTemplate: function () { return this._sipLocalTemplate; },
    set_sipLocalTemplate: function (value) { this._sipLocalTemplate = value; },
    get_sipProxyTemplate: function () { return this._sipProxyTemplate; },
    set_sipProxyTemplate: function (value) { this._sipProxyTemplate = value; },
    dispose: function () { CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_TelesC5.callBaseMethod(this, 'dispose'); }
};
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_TelesC5.registerClass('CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_TelesC5', Sys.UI.Control);
if (typeof (Sys) !== 'undefined') Sys.Application.notifyScriptLoaded();
