// Stand-in for the host's client script of the network settings page (the resource
// CALBEREL.GUI.Web.Configuration.Script.CtrlNetworkSettings.js, served from ~/Scripts). A click on a row of the STUN or
// TURN grid puts the row's id (its hidden eighth cell) into the grid's hidden selection field
// (and marks the row), so Edit and Remove know the row. The servers' status is not polled.
document.addEventListener('click', function (a_event) {
    var row = a_event.target.closest('tr');
    var grid = row && row.closest('table');
    var field = grid && document.getElementById(grid.id + '_SelectedKey');
    if (field && row.cells.length > 7) {
        field.value = row.cells[7].textContent.trim();
        [].forEach.call(grid.rows, function (a_row) { a_row.style.backgroundColor = ''; });
        row.style.backgroundColor = '#dde8ff';
    }
}, true);

function StunTurnStatus() {
}

StunTurnStatus.prototype.start = function () {
};
