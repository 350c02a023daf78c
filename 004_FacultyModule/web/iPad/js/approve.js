// Scripts of the faculty pages (part 004) that approve entries and list providers: the approval
// pages' check boxes and cross-page post, the note editor's windows, and the provider lists' search
// window. The helpers these pages share with others are in ipad232.js.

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
