// Scripts of the message pages (part 004): the list's delete and move buttons, and the message's delete.

// The Delete and Move buttons work while a message is ticked.
function messageChecked() {
    var none = document.querySelectorAll('input[name="messageCheckBox"]:checked').length === 0;
    var buttons = ['DeleteButton', 'MoveButton'];
    for (var i = 0; i < buttons.length; i++) {
        var button = document.getElementById(buttons[i]);
        if (button) button.disabled = none;
    }
}

function doConfirmDelete() {
    if (confirm('Do you want to delete the checked messages?')) {
        submitMessages('Delete', 0);
    }
}

function deleteViewedMessage() {
    if (confirm('Do you want to delete this message?')) {
        submitMessages('Delete', 0);
    }
}
