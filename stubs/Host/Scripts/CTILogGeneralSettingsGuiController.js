// Stand-in for the host's client controller of the CTI-log general settings: the Select button of
// the file explorer popup writes the checked folder into the log folder text box and closes the popup.
function CTILogGeneralSettingsGuiController(sepChar, hiddenFieldId, divId, modalPopupId, fileExplorerId, selectButtonId, textBoxId) {
    this.Start = function () {
        document.getElementById(selectButtonId).onclick = function () {
            var checked = document.querySelector('#' + fileExplorerId + ' input:checked');
            if (checked) {
                document.getElementById(textBoxId).value = checked.value;
            }
            window[modalPopupId].hide();
            return false;
        };
    };
}
