// Client script of the PBX log pages: PBXLogs.aspx lists the logs it is handed (log name, then the
// times of its files) and downloads the chosen one as a ZIP through PBXLogsUpload.aspx (PBX id,
// whole day or not, date); PBXLogsUpload.aspx shows why a download failed. Deleting logs needs the
// host's log web service, which this site has not: that button does nothing here.
function PBXLogsGuiController(btnDelete, btnDownload, btnDownloadDiag, btnRefresh, rbDelRecentOff, rbDelRecentOn, rbWholeDayOff, rbWholeDayOn,
    divPBXLogs, divPBXLogsList, ddlLogTypes, ddlLogTimes, guid, logs) {
    var $ = function (id) { return document.getElementById(id); };
    var download = function (pbx, isAnyLog, date) {
        window.location.href = 'PBXLogsUpload.aspx?guid=' + encodeURIComponent(pbx) + '&isAnyLog=' + isAnyLog + '&date=' + encodeURIComponent(date);
        return false;
    };
    var fillTimes = function () {
        var times = $(ddlLogTimes), log = logs[$(ddlLogTypes).selectedIndex];
        times.options.length = 0;
        log.Times.forEach(function (t) { times.options.add(new Option(t.Time, t.Time)); });
    };
    this.Start = function () {
        if ($(btnDownloadDiag) && guid) $(btnDownloadDiag).onclick = function () { return download(guid, false, ''); };
        if (!logs) return;
        logs.forEach(function (log) { $(ddlLogTypes).options.add(new Option(log.Name, log.Index)); });
        $(ddlLogTypes).onchange = fillTimes;
        fillTimes();
        $(btnRefresh).disabled = $(btnDownload).disabled = false;
        $(btnRefresh).onclick = function () { window.location.reload(); return false; };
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
