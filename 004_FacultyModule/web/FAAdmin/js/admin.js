// Scripts of the administration pages (part 004's FAAdmin): the login button, the settings page's
// messages and info windows, and the idle sign-out.
function initLogin() {
    enableLogin();
    var user = document.getElementById('UserName');
    if (user) {
        user.focus();
    }
}

// The login button stays disabled until a username and a password or PIN are typed.
function enableLogin() {
    var user = document.getElementById('UserName');
    var pass = document.getElementById('Password');
    document.getElementById('submitButton').disabled = !(user.value.length > 0 && pass.value.length > 0);
}

function initPage() {
    var box = document.getElementById('MessageBox');
    if (box && box.innerHTML === '') {
        box.style.display = 'none';
    }
}

// Shows the settings form; with collapse false each section starts closed.
function initSettings(expanded) {
    var headings = document.querySelectorAll('.settingForm h2');
    for (var i = 0; i < headings.length; i++) {
        var list = headings[i].nextElementSibling;
        list.style.display = expanded ? '' : 'none';
        headings[i].onclick = (function (l) {
            return function () { l.style.display = l.style.display === 'none' ? '' : 'none'; };
        })(list);
    }
}

// Marks a setting whose value changed since the page was shown.
function initSettingsForm() {
    var fields = document.querySelectorAll('.settingInput input, .settingInput select');
    for (var i = 0; i < fields.length; i++) {
        fields[i].onchange = function () { this.className += ' changed'; };
    }
}

// Runs f once the page has loaded; anything else (a call's result) is ignored.
function addOnLoad(f) {
    if (typeof f === 'function') {
        window.addEventListener('load', f);
    }
}

function showMessage(text, css) {
    var box = document.getElementById('MessageBox');
    box.innerHTML = text;
    box.className = 'message ' + css;
    box.style.display = '';
}

function showErrorMessage(text) {
    showMessage(text, 'error');
}

function showSuccessMessage(text) {
    showMessage(text, 'success');
}

function showWindow(id) {
    document.getElementById(id).style.display = '';
}

// Signs the administrator out after the given minutes without a click, warning for the given
// number of seconds first.
var adminLogoutMinutes = 0;
var adminLogoutSeconds = 0;
var adminTimerId = null;

function logOutAdminTimer(minutes, seconds) {
    adminLogoutMinutes = minutes;
    adminLogoutSeconds = seconds;
    resetTimer();
}

function resetTimer() {
    if (adminTimerId !== null) {
        clearTimeout(adminTimerId);
    }
    if (adminLogoutMinutes > 0) {
        adminTimerId = setTimeout(countDown, adminLogoutMinutes * 60000);
    }
}

function countDown() {
    var left = adminLogoutSeconds;
    showErrorMessage('You will be logged out in <span id="AdminCounter">' + left + '</span> seconds. Click anywhere to stay.');
    adminTimerId = setInterval(function () {
        left--;
        document.getElementById('AdminCounter').innerHTML = left;
        if (left <= 0) {
            location.href = 'Login.aspx?op=Logout';
        }
    }, 1000);
}
