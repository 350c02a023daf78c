// Scripts of the CQM pages (013): the export boxes of DashboardCQM.aspx and DetailsCQM.aspx and the
// row heights of the CQM list.

// The export boxes' ids start with the measure number (CQM dashboard) or the patient id (CQM
// details) before '#'.
function exportBoxes() {
    return document.querySelectorAll('input[type=checkbox][id*="#"]');
}

// A box was clicked: the export button is enabled while at least one box is checked. In the
// details list the click does not reach the row (which opens the patient's window).
function toggleExport(e) {
    if (e && e.stopPropagation) e.stopPropagation();
    var boxes = exportBoxes(), any = false;
    for (var i = 0; i < boxes.length; i++) any = any || boxes[i].checked;
    el('ExportBtn').disabled = !any;
}

function checkAll(on) {
    var boxes = exportBoxes();
    for (var i = 0; i < boxes.length; i++) boxes[i].checked = on;
    toggleExport();
}

// Before the export posts back: the checked numbers, comma separated, into the hidden field.
function collectChecked(fieldId) {
    var boxes = exportBoxes(), ids = [];
    for (var i = 0; i < boxes.length; i++) {
        if (boxes[i].checked) ids.push(boxes[i].id.split('#')[0]);
    }
    el(fieldId).value = ids.join(',');
}

// The cells of a CQM row take the height of its tallest cell, so wrapped names keep the columns even.
function resizeCQMRows() {
    var rows = document.querySelectorAll('.CQMListRow, .CQMListRowLinked');
    for (var i = 0; i < rows.length; i++) {
        var cells = rows[i].children, height = 0;
        for (var k = 0; k < cells.length; k++) height = Math.max(height, cells[k].offsetHeight);
        for (var k = 0; k < cells.length; k++) cells[k].style.height = height + 'px';
    }
    toggleExport();
}
