// Page scripts of the dashboard site (013): the calls that the pages' code writes into onload,
// onclick and onchange handlers and startup scripts (sign-in, inactivity logout, provider search,
// reporting year choice, admin settings, messages).

function el(id) { return document.getElementById(id); }

// Sign-in pages: the button is enabled once both a username and a password (or PIN) are typed.
function enableLogin() {
    el('submitButton').disabled = !(el('UserName').value && el('Password').value);
}

function initPage() {
    var input = document.querySelector('input[type=text]:not([disabled])');
    if (input) input.focus();
}

// Inactivity logout: after `minutes` without a click the user is warned and counted down from
// `seconds`; at zero the page signs out (the sign-in page of the same folder, op=Logout).
var logoutMinutes = 0, logoutSeconds = 0, logoutTimer = null, logoutLeft = 0;
function logOutAdminTimer(minutes, seconds) {
    logoutMinutes = minutes; logoutSeconds = seconds;
    resetTimer();
}
function resetTimer() {
    if (logoutTimer) clearTimeout(logoutTimer);
    var box = el('LogoutWarning');
    if (box) box.parentNode.removeChild(box);
    if (logoutMinutes > 0) logoutTimer = setTimeout(countDown, logoutMinutes * 60000);
    logoutLeft = logoutSeconds;
}
function countDown() {
    if (logoutLeft <= 0) { location.href = 'Login.aspx?op=Logout'; return; }
    showMessage('LogoutWarning', 'You will be signed out in ' + logoutLeft + ' seconds. Click anywhere to stay signed in.', 400, false);
    logoutLeft--;
    logoutTimer = setTimeout(countDown, 1000);
}

// Clicks a (possibly hidden or disabled) server button, posting the form back.
function ClickButton(id) {
    var b = el(id);
    b.disabled = false;
    b.click();
}

// Stops a second click while a postback runs.
function disableControls() {
    setTimeout(function () {
        var inputs = document.querySelectorAll('input[type=submit], input[type=button], select');
        for (var i = 0; i < inputs.length; i++) inputs[i].disabled = true;
    }, 0);
}

// Provider search: a row click keeps the row's user, code and names for the select button.
function SelectSearchUser(user, provider, first, last, userId, providerId, firstId, lastId, selectBtnId, listId) {
    el(userId).value = user;
    el(providerId).value = provider;
    el(firstId).value = first;
    el(lastId).value = last;
    el(selectBtnId).disabled = false;
}
// The reset buttons of the provider search and of the measure and CQM lists: no search text, on
// last names, over every row.
function clearSearchWindow(keywordId, onId, allId) {
    el(keywordId).value = '';
    el(onId).selectedIndex = 1;
    el(allId).checked = true;
}

// Reporting years: a row click opens the year with the package chosen in its list; a package
// change saves it for the year; the submitted box submits the year to CMS or cancels that.
function SelectYear(e, year, submitted) {
    var t = e.target || e.srcElement;
    if (t.tagName === 'SELECT' || t.tagName === 'INPUT' || t.tagName === 'OPTION') return;
    el('SelectedYear').value = year;
    el('SelectedStage').value = el('StageDrDw' + year).value;
    ClickButton('SearchSelectBtn');
}
function SelectStage(e, list, year, submitted, isYearSet) {
    if (submitted === 1 && !confirm('Changing the package cancels the submission of this year. Continue?')) return;
    el('SelectedYear').value = year;
    el('SelectedStage').value = list.value;
    ClickButton('SetStageBtn');
}
function SubmitToCms(e, chk, status, year, from, to) {
    if (e.stopPropagation) e.stopPropagation();
    if (chk.checked) {
        location.href = 'SelectReportingYear.aspx?s=submit&year=' + year + '&from=' + from + '&to=' + to;
    } else {
        location.href = 'SelectReportingYear.aspx?s=cancel&year=' + year;
    }
}

// Messages and pop-ups.
function showMessage(id, text, width, isError) {
    var box = el(id);
    if (!box) {
        box = document.createElement('div');
        box.id = id;
        document.body.appendChild(box);
        box.onclick = function () { box.parentNode.removeChild(box); };
    }
    box.className = isError ? 'MessageBox error' : 'MessageBox';
    box.style.width = width + 'px';
    box.textContent = text;
}
function showErrorMessage(text, width, isError) { showMessage('MessageBox', text, width, true); }
function showSuccessMessageUpdateProcNames(text, width, isError) { showMessage('MessageBox', text, width, false); }
function addOnLoad(f) {
    if (typeof f === 'function') window.addEventListener('load', f);
}
function showWindow(id) {
    var w = el(id);
    w.className = w.className.indexOf('hidden') >= 0 ? w.className.replace('hidden', 'shown') : w.className.replace('shown', 'hidden');
}

// Admin settings: leaving the page (not by saving or another postback) with changed values asks
// first.
var settingsTrack = false, settingsChanged = false;
function scrollToProcedureArea() {
    el('ProcedureArea').scrollIntoView();
}
function initSettings(track) {
    settingsTrack = track;
    settingsChanged = false;
}
function initSettingsForm() {
    var form = document.forms[0];
    form.addEventListener('change', function () { settingsChanged = true; });
    form.addEventListener('submit', function () { settingsTrack = false; });
    window.addEventListener('beforeunload', function (e) {
        if (settingsTrack && settingsChanged) { e.preventDefault(); e.returnValue = ''; }
    });
}

// Measure pages: the date range pickers (jQuery UI, dates as "Jan 5, 2024", the form the pages parse).
function setCalendarControl() {
    if (window.jQuery && jQuery.fn.datepicker) {
        jQuery('.datePick').datepicker({ dateFormat: 'M d, yy', changeMonth: true, changeYear: true });
    }
}

// Measure page answers: the choice is kept for the save; an attestation other than "No" hides the
// exclusion question, as the page does when it loads.
function attestRadioClick(value) {
    el('AttestClicked').value = value;
    var exclude = el('Exclude');
    if (exclude) exclude.style.display = String(value) === '0' ? 'block' : 'none';
}
function excludeRadioClick(value) {
    el('ExcludeClicked').value = value;
}
