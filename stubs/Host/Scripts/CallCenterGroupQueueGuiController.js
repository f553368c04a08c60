// Stand-in for the host's client controller of the queue editor's sounds (the resource
// CALBEREL.GUI.Web.Configuration.Script.CallCenterGroupQueueGuiController.js, served from ~/Scripts). The "..." link of a
// usage opens the sounds pop-up: the sounds list is refreshed for the cause EditSound<usage>List by a postback, and the
// pop-up shows while the list has a cause. A file chosen in the pop-up is posted at once (the upload field does that); OK
// adds it as a sound of the usage, with the description typed, through the host's web service WSCallCenterGroup,
// deletes the ticked sounds, puts the new sound's id into the usage's hidden field and runs the "..." link's postback,
// which offers the sounds anew; Close hides the pop-up. Play opens CtrlCallCenterGroupMusicUpload.aspx for a sound of
// the list, or next to a drop-down (an absence's too) for the sound chosen there. Renaming a sound is not stood in for.
function CallCenterGroupQueueGuiController(a_postBackExit, a_postBackFallback, a_postBackGreeting, a_postBackInBusiness, a_postBackWaiting,
    a_postBackForwarding, a_postBackRecording, a_formId, a_uploadId, a_soundsListId, a_exclusionsListId,
    a_dropDownExit, a_dropDownFallback, a_dropDownGreeting, a_dropDownInBusiness, a_dropDownWaiting, a_dropDownForwarding, a_dropDownRecording,
    a_hiddenExit, a_hiddenFallback, a_hiddenGreeting, a_hiddenInBusiness, a_hiddenWaiting, a_hiddenForwarding, a_hiddenRecording,
    a_modalPopupId, a_closeId, a_okId) {
    var m_postBacks = [a_postBackExit, a_postBackFallback, a_postBackGreeting, a_postBackInBusiness, a_postBackWaiting, a_postBackForwarding, a_postBackRecording];
    var m_dropDowns = [a_dropDownExit, a_dropDownFallback, a_dropDownGreeting, a_dropDownInBusiness, a_dropDownWaiting, a_dropDownForwarding, a_dropDownRecording];
    var m_hiddenFields = [a_hiddenExit, a_hiddenFallback, a_hiddenGreeting, a_hiddenInBusiness, a_hiddenWaiting, a_hiddenForwarding, a_hiddenRecording];
    var m_causes = ['Exit', 'Fallback', 'Greeting', 'InBusiness', 'Waiting', 'Forwarding', 'Recording'];
    var m_usages = ['Exit', 'Fallback', 'Greeting', 'InBusinessTime', 'Waiting', 'Forwarding', 'Recording'];
    var m_service = function () { return CALBEREL.GUI.Web.Configuration.WebServices.WSCallCenterGroup; };
    var m_cause = document.getElementById(a_soundsListId + '_RefreshCause');
    var m_index = m_causes.map(function (a_cause) { return 'EditSound' + a_cause + 'List'; }).indexOf(m_cause.value);

    var open = function (a_index) {
        m_cause.value = 'EditSound' + m_causes[a_index] + 'List';
        __doPostBack(m_cause.name.substring(0, m_cause.name.lastIndexOf('$')), '');
        return false;
    };

    var close = function () {
        m_cause.value = '';
        window[a_modalPopupId].hide();
        return false;
    };

    var failed = function (a_error) { alert(a_error.get_message()); };

    var deleteTicked = function (a_soundId) {
        var ticked = document.querySelectorAll('input[name="' + m_cause.name.replace(/RefreshCause$/, 'Checked') + '"]:checked');
        var done = function () {
            document.getElementById(m_hiddenFields[m_index]).value = a_soundId || '';
            close();
            eval(m_postBacks[m_index]);
        };
        if (ticked.length > 0) m_service().DeleteSounds(done, failed);
        else done();
    };

    this.Start = function () {
        m_postBacks.forEach(function (a_postBack, a_index) {
            [].forEach.call(document.getElementsByTagName('a'), function (a_link) {
                if (a_link.getAttribute('href') === 'javascript:' + a_postBack) a_link.onclick = function () { return open(a_index); };
            });
        });
        document.getElementById(a_closeId).onclick = close;
        document.getElementById(a_okId).onclick = function () {
            var description = document.getElementById('SoundsInputUploadDescription').value;
            m_service().AddSound(m_usages[m_index], description, deleteTicked, failed);
            return false;
        };
        if (m_index >= 0) window[a_modalPopupId].show();
    };

    this.OnPlayClick = function (a_link) {
        var soundId = a_link.getAttribute('data-soundid'), usage = m_usages[m_index];
        if (!soundId) {
            var dropDown = a_link.parentNode.getElementsByTagName('select')[0];
            soundId = dropDown.value;
            usage = m_usages[m_dropDowns.indexOf(dropDown.id)] || 'Exclusion';
        }
        window.open('WebConfigurationTelephony/CtrlCallCenterGroupMusicUpload.aspx?id=' + encodeURIComponent(soundId) + '&usage=' + usage);
    };

    this.OnRenameClick = function (a_link) {
    };
}

// The sound page (CtrlCallCenterGroupMusicUpload.aspx) shows why there is no sound to send.
function CallCenterGroupQueueUploadGuiController(a_message) {
    this.Start = function () {
        var text = document.querySelector('.nosound');
        if (text && a_message) text.textContent = a_message;
    };
}
