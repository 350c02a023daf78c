// Scripts of the appointment pages (part 004): the list's search and settings windows, and the
// appointment page's watch buttons. The helpers these pages share with others are in ipad232.js.

function unwatchAll() {
    if (confirm('Do you want to stop watching all appointments?')) {
        document.querySelector('[id$="UnwatchAllHidden"]').click();
    }
}

function showWindow(id, shown) {
    document.getElementById(id).style.display = shown ? 'block' : 'none';
}

function openSearchWindow(searchId, settingId) {
    showWindow(settingId, false);
    showWindow(searchId, true);
}

function clearSearchWindow(keywordId, typeId) {
    document.getElementById(keywordId).value = '';
    document.getElementById(typeId).selectedIndex = 0;
}

function cancelSearchWindow(windowId, keywordId, tempKeywordId, typeId, tempTypeId) {
    document.getElementById(keywordId).value = document.getElementById(tempKeywordId).value;
    document.getElementById(typeId).value = document.getElementById(tempTypeId).value;
    showWindow(windowId, false);
}

function openSettingWindow(searchId, settingId) {
    showWindow(searchId, false);
    showWindow(settingId, true);
}

function checkListBoxes(listId) {
    return document.querySelectorAll('#' + listId + ' input[type="checkbox"]');
}

function clearSettingWindow(hidePastId, hideNoStartCheckId, listId, okId) {
    var hidePast = document.getElementById(hidePastId);
    var hideNoStartCheck = document.getElementById(hideNoStartCheckId);
    if (hidePast) hidePast.checked = false;
    if (hideNoStartCheck) hideNoStartCheck.checked = false;
    var boxes = checkListBoxes(listId);
    for (var i = 0; i < boxes.length; i++) boxes[i].checked = true;
    ChkListStatesOnClick(okId, listId);
}

function cancelSettingWindow(windowId, hidePastId, tempHidePastId, hideNoStartCheckId, tempHideNoStartCheckId, listId, tempListId, okId) {
    var hidePast = document.getElementById(hidePastId);
    var hideNoStartCheck = document.getElementById(hideNoStartCheckId);
    if (hidePast) hidePast.checked = document.getElementById(tempHidePastId).value === '1';
    if (hideNoStartCheck) hideNoStartCheck.checked = document.getElementById(tempHideNoStartCheckId).value === '1';
    var checked = ',' + document.getElementById(tempListId).value + ',';
    var boxes = checkListBoxes(listId);
    for (var i = 0; i < boxes.length; i++) boxes[i].checked = checked.indexOf(',' + listId + '_' + i + ',') !== -1;
    ChkListStatesOnClick(okId, listId);
    showWindow(windowId, false);
}

// The settings are saved only when at least one notification state is ticked.
function ChkListStatesOnClick(okId, listId) {
    var boxes = checkListBoxes(listId);
    var any = false;
    for (var i = 0; i < boxes.length; i++) any = any || boxes[i].checked;
    document.getElementById(okId).disabled = !any;
}

function setOkSettingDone(doneId, buttonId) {
    document.getElementById(doneId).value = '1';
    document.getElementById(buttonId).click();
}

// The appointment page's watch buttons post back through hidden buttons.
function watchThisAppt() {
    document.querySelector('[id$="WatchThisButton"]').click();
}

function watchAllAppt() {
    document.querySelector('[id$="WatchAllButton"]').click();
}
