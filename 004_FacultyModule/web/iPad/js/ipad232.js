// Scripts shared by the faculty pages (part 004), loaded by the iPad1 master and by the pages
// with a form of their own: the idle sign-out timer, the sign-out confirmation, and the helpers
// the code-behind of several pages names (popups, the loading mask, side panels, counts, inputs).
var logoutMinutes = 0;
var logoutBaseUrl = '';
var logoutTimerId = null;

// Starts the idle timer: after the given minutes without a click the countdown page opens over
// the page (iPad/LogoutCountdown.aspx), which signs the user out unless they stay.
function logOutTimer(minutes, baseUrl) {
    logoutMinutes = minutes;
    logoutBaseUrl = baseUrl;
    resetTimer();
}

// Restarts the idle timer and closes the countdown when it is open.
function resetTimer() {
    if (logoutTimerId !== null) {
        clearTimeout(logoutTimerId);
    }
    var mask = document.getElementById('LogoutCountdownMask');
    if (mask) {
        mask.parentNode.removeChild(mask);
    }
    if (logoutMinutes > 0) {
        logoutTimerId = setTimeout(showLogoutCountdown, logoutMinutes * 60000);
    }
}

function showLogoutCountdown() {
    var mask = document.createElement('div');
    mask.id = 'LogoutCountdownMask';
    mask.className = 'popupMask';
    var frame = document.createElement('iframe');
    frame.className = 'popupFrame';
    frame.src = logoutBaseUrl + 'iPad/LogoutCountdown.aspx';
    mask.appendChild(frame);
    document.body.appendChild(mask);
}

function confirmLogout(url) {
    if (confirm('Do you want to log out?')) {
        location.href = url;
    }
}

// Keeps a clicked row or link from being clicked again while the next page loads.
function disableAnchor(element) {
    element.onclick = null;
    element.className += ' disabled';
}

// Shows or hides the side panel of the detail pages (Detail master).
function toggleSidePanel() {
    var panel = document.getElementById('DetailSlidePanel');
    panel.className = panel.className.indexOf('open') === -1 ? 'detailSlide open' : 'detailSlide';
}

// The element whose id is, or ends with, the given server control id.
function byId(id) {
    return document.getElementById(id) || document.querySelector('[id$="' + id + '"]');
}

// Opens a page in a frame over this one; the callers give the frame's width, then its height.
function openMaskPage(url, width, height, name) {
    closeMaskPage();
    var mask = document.createElement('div');
    mask.id = 'MaskPage';
    mask.className = 'popupMask';
    var frame = document.createElement('iframe');
    frame.id = name;
    frame.name = name;
    frame.className = 'popupFrame';
    frame.style.width = width + 'px';
    frame.style.height = height + 'px';
    frame.src = url;
    mask.appendChild(frame);
    document.body.appendChild(mask);
}

function closeMaskPage() {
    var mask = document.getElementById('MaskPage');
    if (mask) {
        mask.parentNode.removeChild(mask);
    }
}

// Shows the loading mask while the next page is made; over the page, it keeps the links and
// buttons from being clicked again.
function displayProcessWindow() {
    var mask = document.getElementById('LoadingMask');
    if (mask) {
        mask.style.display = 'block';
    }
}

function disableClicks() {
    displayProcessWindow();
}

// Shows one of the page's text popups (e.g. 'Reason', 'To', 'Cc', 'Bcc').
function OpenPopupWindow(name) {
    var popup = document.getElementById('Popup' + name);
    if (popup) {
        popup.style.display = 'block';
    }
}

function ClosePopupWindow(name) {
    document.getElementById('Popup' + name).style.display = 'none';
}

function OpenReasonWindow() {
    OpenPopupWindow('Reason');
}

// Asks the page for its side panel: the panel's hidden button posts back asynchronously.
function loadSidePanel() {
    var button = byId('SidePanelUpdateButton');
    if (button) {
        button.click();
    }
}

// Fills the page once its side panel has loaded: the reason of the appointment shown (the one
// argument of the message and provider pages) and, on the appointment page, its header.
function SidePanelLoaded(status, patient, assistant, time, reason) {
    if (arguments.length === 1) {
        reason = status;
    } else {
        byId('ApptStatus').innerHTML = status;
        byId('ApptPatientInfo').innerHTML = patient;
        byId('ApptSecondProvider').innerHTML = assistant;
        byId('ApptSecondProviderPanel').style.display = assistant === '' ? 'none' : 'block';
        byId('ApptTime').innerHTML = time;
    }
    var text = document.getElementById('ReasonText');
    if (text) {
        text.innerHTML = reason;
    }
}

// Enables the Approve button of an appointment's or a provider's lines while a line is ticked.
function approveLineClicked() {
    var button = byId('ApproveButton');
    if (button) {
        button.disabled = document.querySelectorAll('input[name$="ApproveCheckBox"]:checked').length === 0;
    }
}

// Evaluates the ticked treatments, or the provider in general when none is ticked.
function validateEvalButton(generalButtonId, treatmentButtonId) {
    var ticked = document.querySelectorAll('input[name$="AllTreatments"]:checked').length > 0;
    document.getElementById(ticked ? treatmentButtonId : generalButtonId).click();
}

// The lists' counts per row: a click of the list's hidden AsyncUpdateButton posts back
// asynchronously for the rows queued in its update panel's hidden field (AppointmentList or
// UserList); the answer calls LoadItemCounters again while rows remain. startItemCounters asks
// for the first rows once the page's script manager has loaded.
function LoadItemCounters() {
    var queue = document.querySelector('[id$="AppointmentList"], [id$="UserList"]');
    var button = byId('AsyncUpdateButton');
    if (queue && button && queue.value !== '') {
        button.click();
    }
}

function startItemCounters() {
    Sys.Application.add_load(function once() {
        Sys.Application.remove_load(once);
        LoadItemCounters();
    });
}

// Text inputs: a length limit, digits only, no submit on Enter, and the page's look while the
// on-screen keyboard is up.
function LimitWordCount(field, max) {
    if (field.value.length > max) {
        field.value = field.value.substring(0, max);
    }
}

function allowNumberOnly(e) {
    e = e || window.event;
    var key = e.which || e.keyCode;
    return key < 32 || (key >= 48 && key <= 57);
}

function disableEnter(field, e) {
    return (e.which || e.keyCode) !== 13;
}

function KeyboardOn(on) {
    document.body.className = on ? 'keyboard' : '';
}
