// Stand-in for the host's client script of the TSP settings page (the resource
// CALBEREL.GUI.Web.Configuration.Script.TSPSettingsGuiController.js, served from ~/Scripts): Save posts the page back.
function TSPSettingsGuiController(a_saveButtonId, a_passwordId, a_userNameId) {
    this.m_saveButtonId = a_saveButtonId;
}

TSPSettingsGuiController.prototype.CredentialsChanged = function () {
    __doPostBack(document.getElementById(this.m_saveButtonId).name, '');
};
