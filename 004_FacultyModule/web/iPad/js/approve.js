// Scripts of the faculty pages (part 004) that approve entries and list providers: the approval
// pages' check boxes and cross-page post, the note editor's windows, and the provider lists' search
// window and unapproved counts.

// Adds or removes a key ("k,") in a comma-separated field.
function toggleKey(fieldId, key, on) {
    var field = document.getElementById(fieldId);
    if (!field) {
        return;
    }
    var keys = field.value.replace(key + ',', '');
    field.value = on ? keys + key + ',' : keys;
}

// The check box a server CheckBox renders is the input itself or inside the element clicked.
function checkBoxInput(element) {
    return element.tagName === 'INPUT' ? element : element.getElementsByTagName('input')[0];
}

// A warning line's "Approve?" box: the line joins or leaves the keys approved, and Continue is
// enabled while any line is approved.
function validateApproveCheckBox(element) {
    var box = checkBoxInput(element);
    toggleKey('ApprovalKeys', box.value, box.checked);
    var cont = document.getElementById('ContButton_Checked');
    if (cont) {
        cont.disabled = document.getElementById('ApprovalKeys').value.length === 0;
    }
}

// A line's "Edit on approval?" box: the line joins or leaves the notes edited before approval.
function editNotesKey(element) {
    var box = checkBoxInput(element);
    toggleKey('EditNotesKeys', box.value, box.checked);
}

// A form's "Delete on approval?" box: the alert, allergy, problem or need ("type_id") joins or
// leaves those deleted when the form is approved.
function validateDeleteCheckBox(element) {
    var box = checkBoxInput(element);
    toggleKey('DeleteAlertKeys', box.value, box.checked);
}

// Posts the form on to the page the hidden PostRedirectButton names (PostBackUrl).
function doCrossPostBack() {
    var button = document.getElementById('PostRedirectButton');
    if (button) {
        button.click();
    }
}

// Shows the loading mask while the next page is made.
function displayProcessWindow() {
    var mask = document.getElementById('LoadingMask');
    if (mask) {
        mask.style.display = 'block';
    }
}

function disableClicks() {
    displayProcessWindow();
}

function disableInputButton(button) {
    button.className += ' disabled';
}

// Opens or closes a line's details in the provider approval list.
function showHideLines(key) {
    var details = document.getElementById('Details_' + key);
    if (details) {
        details.style.display = details.style.display === 'none' ? 'block' : 'none';
    }
}

function openMultiDiagnosesWindow(text) {
    alert(text.replace(/<br \/>/g, '\n'));
}

// After approval: evaluate the approved treatments (ticked) or the provider in general.
function validateEvalButton(generalId, treatmentId) {
    var boxes = document.getElementsByTagName('input');
    for (var i = 0; i < boxes.length; i++) {
        if (boxes[i].type === 'checkbox' && boxes[i].name.match(/AllTreatments$/) && boxes[i].checked) {
            document.getElementById(treatmentId).click();
            return;
        }
    }
    document.getElementById(generalId).click();
}

// The note editor: a note's text is edited in its window ("generalNoteWin_<id>",
// "soapSubjectiveNoteWin_<id>", ...) and kept in the hidden field that the page saves
// (hdnGeneralNoteDescription, hdnSoapSubjectiveNoteDescription, ...).
function openNoteWindow(prefix) {
    var win = document.querySelector('[id^="' + prefix + '_"]');
    if (win) {
        win.style.display = 'block';
    }
}

function CloseCommentWindow(windowId) {
    var win = document.getElementById(windowId);
    var name = windowId.substring(0, windowId.indexOf('Win_'));
    var hidden = document.getElementById('hdn' + name.charAt(0).toUpperCase() + name.substring(1) + 'Description');
    var label = document.getElementById(name + 'Description');
    var input = win.getElementsByTagName('textarea')[0];
    if (input && hidden) {
        hidden.value = input.value;
        if (label) {
            label.innerText = input.value;
        }
    }
    win.style.display = 'none';
}

function ClearComment(windowId) {
    document.getElementById(windowId).getElementsByTagName('textarea')[0].value = '';
}

function LimitWordCount(input, max) {
    if (input.value.length > max) {
        input.value = input.value.substring(0, max);
    }
}

function allowNumberOnly(e) {
    var key = (e || window.event).keyCode || (e || window.event).which;
    return key >= 48 && key <= 57;
}

function KeyboardOn(on) {
    document.body.className = on ? 'keyboard' : '';
}

function noEmpty(input) {
    if (input.value === '') {
        input.value = new Date().getFullYear();
    }
    return true;
}

function noEmptyDay(input) {
    if (input.value === '') {
        input.value = '1';
    }
    return true;
}

// The provider lists' search window: open it, put back the values last applied, or clear it.
function openSearchWindow(windowId) {
    document.getElementById(windowId).style.display = 'block';
}

function clearSearchWindow(keywordId) {
    document.getElementById(keywordId).value = '';
    for (var i = 1; i < arguments.length; i++) {
        document.getElementById(arguments[i]).selectedIndex = 0;
    }
}

function cancelSearchWindow() {
    for (var i = 0; i + 1 < arguments.length; i += 2) {
        document.getElementById(arguments[i]).value = document.getElementById(arguments[i + 1]).value;
    }
    var windows = document.getElementsByClassName('searchWindow');
    for (var k = 0; k < windows.length; k++) {
        windows[k].style.display = 'none';
    }
}

function clearTxtInput(id) {
    document.getElementById(id).value = '';
}

function clearDropdown(id) {
    document.getElementById(id).selectedIndex = 0;
}

function disableEnter(input, e) {
    return (e.keyCode || e.which) !== 13;
}

// The provider lists' unapproved counts: each asynchronous post of the hidden update button fills
// the rows that fit in its time, and asks for another post while rows remain.
var itemCounterButton = null;

function LoadItemCounters() {
    if (itemCounterButton) {
        __doPostBack(itemCounterButton, '');
    }
}

function startItemCounters(buttonName) {
    itemCounterButton = buttonName;
    Sys.Application.add_load(function once() {
        Sys.Application.remove_load(once);
        LoadItemCounters();
    });
}

// The provider approval list's side panel is filled by an asynchronous post of its hidden button.
var sidePanelButton = null;

function loadSidePanel() {
    if (sidePanelButton) {
        __doPostBack(sidePanelButton, '');
    }
}

function SidePanelLoaded(reason) {
    var detail = document.getElementById('ReasonText');
    if (detail) {
        detail.innerHTML = reason;
    }
}

function OpenReasonWindow() {
    var win = document.getElementById('ReasonWindow');
    if (win) {
        win.style.display = win.style.display === 'none' ? 'block' : 'none';
    }
}

// The approve button of the provider approval list is enabled while a line is ticked.
function approveLineClicked() {
    var boxes = document.querySelectorAll('input[name$="ApproveCheckBox"]');
    var any = false;
    for (var i = 0; i < boxes.length; i++) {
        any = any || boxes[i].checked;
    }
    var button = document.getElementById('ApproveButton') || document.querySelector('input.AquaButton');
    if (button) {
        button.disabled = !any;
    }
}
