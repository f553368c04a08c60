// Stand-in for the host's client controller of the call-center group dialog (the resource
// CALBEREL.GUI.Web.Configuration.Script.CallCenterGroupGuiController.js, served from ~/Scripts). A gateway link puts the
// gateway's id into the hidden field and posts the hidden jump link back; Save asks first when existing data is to be
// discarded; the data-protection radio buttons are enabled before the form is sent, so that they are posted.
function CallCenterGroupGuiController(a_clientIdSeparator, a_idSeparator, a_discardCheckBoxName, a_jumpLinkId, a_discardParagraphId,
    a_radioListName, a_jumpFieldId, a_isActiveAnalytics) {
    this.Start = function () {
    };

    this.Confirm = function () {
        var discard = document.getElementsByName(a_discardCheckBoxName)[0];
        var label = discard && document.querySelector('label[for="' + discard.id + '"]');
        return !discard || !discard.checked || confirm(label ? label.textContent : '');
    };

    this.enableRadioButtons = function () {
        [].forEach.call(document.getElementsByName(a_radioListName), function (a_radio) { a_radio.disabled = false; });
    };

    this.JumpToGateway = function (a_gatewayId) {
        document.getElementById(a_jumpFieldId).value = a_gatewayId;
        __doPostBack(a_jumpLinkId.split(a_clientIdSeparator).join(a_idSeparator), '');
        return false;
    };
}
