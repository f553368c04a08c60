// Client script of the PBX diagnostic: the client component bound to the refresh link. The host's
// PBX web service it would poll is not on this site; the link posts back to refresh.
Type.registerNamespace('CALBEREL.GUI.Web.ConfigurationTelephony');
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBXDiagnostic = function (element) {
    CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBXDiagnostic.initializeBase(this, [element]);
};
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBXDiagnostic.prototype = {
    dispose: function () { CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBXDiagnostic.callBaseMethod(this, 'dispose'); }
};
CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBXDiagnostic.registerClass('CALBEREL.GUI.Web.ConfigurationTelephony.CtrlPBXDiagnostic', Sys.UI.Control);
if (typeof (Sys) !== 'undefined') Sys.Application.notifyScriptLoaded();
