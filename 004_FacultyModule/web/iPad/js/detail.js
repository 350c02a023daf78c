// Scripts of the detail pages (part 004) that the code-behind names: choices and the approval
// lines' details. The helpers these pages share with others are in ipad232.js.

// Runs yesScript when the user agrees with the question, else noScript.
function doChoice(yesScript, noScript, question) {
    eval(confirm(question) ? yesScript : noScript);
}

// Shows or hides the details under an approval line.
function showHideApprovals(key) {
    var details = document.querySelectorAll('.lineDetails' + key);
    for (var i = 0; i < details.length; i++) {
        details[i].style.display = details[i].style.display === 'none' ? 'block' : 'none';
    }
}
