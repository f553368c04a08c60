// Host client script of the PBX dialog's MXP panel: the client component the panel registers, holding the
// values the server hands it. It does nothing else here.
Type.registerNamespace('CALBEREL.GUI.Web.ConfigurationTelephony');
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_MXP = function (element) {
    CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_MXP.initializeBase(this, [element]);
};
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_MXP.prototype = {
    get_bindingMXPHostProxyClientID: function () { return this._bindingMXPHostProxyClientID; },
    set_bindingMXPHostProxyClientID: function (value) { this._bindingMXPHostProxyClientID = value; },
    get_pushButtonBarButtonSaveComponentID: function () { return this._pushButtonBarButtonSaveComponentID; },
    set_pushButtonBarButtonSaveComponentID: function (value) { this._pushButtonBarButtonSaveComponentID = value; },
    get_saveSymbolClientID: function () { return this._saveSymbolClientID; },
    set_saveSymbolClientID: function (value) { this._saveSymbolClientID = value; },
    dispose: function () { CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_MXP.callBaseMethod(this, 'dispose'); }
};
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_MXP.registerClass('CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBX_MXP', Sys.UI.Control);
if (typeof (Sys) !== 'undefined') Sys.Application.notifyScriptLoaded();
