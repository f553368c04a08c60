// Client script of the PBX log pages: PBXLogs.aspx lists the logs it is handed (log name, then the
// times of its files), shows the text of the chosen file, deletes the logs through the host's log
// web service (the older files; with "delete the current log as well", the newest of each log too;
// then the page shows what is left) and downloads the chosen one as a ZIP through PBXLogsUpload.aspx
// (PBX id, whole day or not, date); PBXLogsUpload.aspx shows why a download failed.
function PBXLogsGuiController(btnDelete, btnDownload, btnDownloadDiag, btnRefresh, rbDelRecentOff, rbDelRecentOn, rbWholeDayOff, rbWholeDayOn,
    divPBXLogs, divPBXLogsList, ddlLogTypes, ddlLogTimes, guid, logs) {
    var $ = function (id) { return document.getElementById(id); };
    var download = function (pbx, isAnyLog, date) {
        window.location.href = 'PBXLogsUpload.aspx?guid=' + encodeURIComponent(pbx) + '&isAnyLog=' + isAnyLog + '&date=' + encodeURIComponent(date);
        return false;
    };
    var showText = function (text) {
        $(divPBXLogs).style.whiteSpace = 'pre-wrap';
        $(divPBXLogs).textContent = text;
    };
    // Calls a method of the log web service with JSON over POST; an error shows its message.
    var call = function (method, args, onOk) {
        var request = new XMLHttpRequest();
        request.open('POST', '../WebServices/WSPBXLogs.asmx/' + method);
        request.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
        request.onload = function () {
            var answer = JSON.parse(request.responseText);
            if (request.status === 200) onOk(answer.d); else showText(answer.Message);
        };
        request.send(JSON.stringify(args));
    };
    var showLog = function () {
        var log = logs[$(ddlLogTypes).selectedIndex];
        call('GetPBXLog', { a_guidPBX: log.Guid, a_path: log.Paths[$(ddlLogTimes).selectedIndex] }, showText);
    };
    var fillTimes = function () {
        var times = $(ddlLogTimes), log = logs[$(ddlLogTypes).selectedIndex];
        times.options.length = 0;
        log.Times.forEach(function (t) { times.options.add(new Option(t.Time, t.Time)); });
        showLog();
    };
    this.Start = function () {
        if ($(btnDownloadDiag) && guid) $(btnDownloadDiag).onclick = function () { return download(guid, false, ''); };
        if (!logs) return;
        logs.forEach(function (log) { $(ddlLogTypes).options.add(new Option(log.Name, log.Index)); });
        $(ddlLogTypes).onchange = fillTimes;
        $(ddlLogTimes).onchange = showLog;
        fillTimes();
        $(btnRefresh).disabled = $(btnDownload).disabled = false;
        $(btnRefresh).onclick = function () { window.location.reload(); return false; };
        $(btnDelete).onclick = function () {
            call('DeletePBXLogs', { a_guidPBX: logs[$(ddlLogTypes).selectedIndex].Guid, a_deleteActive: $(rbDelRecentOn).checked, a_deleteRecent: true },
                function () { window.location.reload(); });
            return false;
        };
        $(btnDownload).onclick = function () {
            return download(logs[$(ddlLogTypes).selectedIndex].Guid, $(rbWholeDayOn).checked, $(ddlLogTimes).value);
        };
    };
}

function PBXLogsUploadGuiController(message) {
    this.Start = function () {
        var text = document.getElementById('PBXLogsUploadMessage');
        if (text && message) text.textContent = message;
    };
}
