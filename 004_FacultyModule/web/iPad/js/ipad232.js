// Scripts shared by the faculty pages (part 004): the idle sign-out timer and the sign-out
// confirmation that the masters and pages call.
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
