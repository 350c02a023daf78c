// Scripts of the list and detail pages (part 004) that the code-behind names: popups over the
// page, the side panel loaded after the page, choices, and the approval lines.

// The element whose id ends with the given server control id.
function byId(id) {
    return document.getElementById(id) || document.querySelector('[id$="' + id + '"]');
}

// Opens a page in a frame over this one.
function openMaskPage(url, height, width, name) {
    closeMaskPage();
    var mask = document.createElement('div');
    mask.id = 'MaskPage';
    mask.className = 'popupMask';
    var frame = document.createElement('iframe');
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

// Runs yesScript when the user agrees with the question, else noScript.
function doChoice(yesScript, noScript, question) {
    eval(confirm(question) ? yesScript : noScript);
}

// Keeps the page's links and buttons from being clicked again while the next page loads.
function disableClicks() {
    document.body.className += ' disabled';
}

function displayProcessWindow() {
    var mask = byId('LoadingMask');
    if (mask) {
        mask.style.display = 'block';
    }
}

// Asks the page for its side panel (the side panel's hidden button posts back asynchronously).
function loadSidePanel() {
    var button = byId('SidePanelUpdateButton');
    if (button) {
        button.click();
    }
}

// Shows or hides the details under an approval line.
function showHideApprovals(key) {
    var details = document.querySelectorAll('.lineDetails' + key);
    for (var i = 0; i < details.length; i++) {
        details[i].style.display = details[i].style.display === 'none' ? 'block' : 'none';
    }
}

// Enables the Approve button while one of the lines' approval boxes is ticked.
function validateApproveCheckBox() {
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
