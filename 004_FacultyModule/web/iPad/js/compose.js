// Scripts of the compose page (part 004) and its recipients window (Controls/MessageContactPopup):
// the recipients are the rows of the window's list, each with its id, its data
// (id[us]type[us]base64 first name[us]base64 last name...) and To, Cc or Bcc.

function field(suffix) {
    return document.querySelector('[id$="' + suffix + '"]');
}

function openContactWindow() {
    field('ContactWindow').style.display = 'block';
}

function contactTypeChanged(list) {
    var kinds = ['User', 'Group', 'Patient'];
    for (var i = 0; i < kinds.length; i++) {
        document.querySelector('.contactField' + kinds[i]).style.display = list.value === kinds[i] ? 'inline' : 'none';
    }
}

function selectSearchRow(row, isPatient) {
    if (row.className.indexOf('searchRowDisabled') === -1) {
        row.className = row.className.indexOf(' selectedRow') === -1 ? row.className + ' selectedRow' : row.className.replace(' selectedRow', '');
    }
}

function selectRecipientRow(row) {
    row.className = row.className.indexOf(' selectedRow') === -1 ? row.className + ' selectedRow' : row.className.replace(' selectedRow', '');
}

function rowValue(row, suffix) {
    return row.querySelector('input[name$="' + suffix + '"]').value;
}

function recipientRows() {
    return document.querySelectorAll('#RecipientRows .recipientRow');
}

// Adds the selected search rows as recipients of the given kind; a patient may not be a Bcc.
function addRecipients(kind) {
    var rows = document.querySelectorAll('.searchRow.selectedRow');
    var list = document.getElementById('RecipientRows');
    for (var i = 0; i < rows.length; i++) {
        var data = rowValue(rows[i], 'ItemData');
        if (kind === 'Bcc' && data.split('[us]')[1] === 'P') {
            continue;
        }
        var row = document.createElement('div');
        row.className = 'listRow recipientRow';
        row.onclick = function () { selectRecipientRow(this); };
        row.innerHTML = '<input type="hidden" name="r$ItemId" /><input type="hidden" name="r$ItemData" />'
            + '<span class="listCell recipientSend"></span><span class="listCell recipientName"></span>';
        row.querySelector('input[name$="ItemId"]').value = rowValue(rows[i], 'ItemId');
        row.querySelector('input[name$="ItemData"]').value = data;
        row.querySelector('.recipientSend').textContent = kind;
        row.querySelector('.recipientName').innerHTML = rowValue(rows[i], 'ItemNameField');
        list.appendChild(row);
        rows[i].className = rows[i].className.replace(' selectedRow', '') + ' searchRowDisabled';
    }
    saveRecipients('Temporary');
}

function removeRecipients() {
    var rows = document.querySelectorAll('#RecipientRows .recipientRow.selectedRow');
    for (var i = 0; i < rows.length; i++) {
        rows[i].parentNode.removeChild(rows[i]);
    }
    saveRecipients('Temporary');
}

// Writes the recipient rows into the window's fields (prefix Temporary or RecipientList).
function saveRecipients(prefix) {
    var ids = { To: [], Cc: [], Bcc: [] };
    var all = [];
    var rows = recipientRows();
    for (var i = 0; i < rows.length; i++) {
        var kind = rows[i].querySelector('.recipientSend').textContent;
        ids[kind].push(rowValue(rows[i], 'ItemId'));
        all.push(rowValue(rows[i], 'ItemData'));
    }
    field(prefix + 'ToField').value = ids.To.join('[is]');
    field(prefix + 'CcField').value = ids.Cc.join('[is]');
    field(prefix + 'BccField').value = ids.Bcc.join('[is]');
    field(prefix + 'AllField').value = all.join('[is]');
    field('EmptyRecipientList').style.display = rows.length === 0 ? 'block' : 'none';
    return ids;
}

// Hands the recipients to the compose page and closes the window.
function contactDone() {
    var ids = saveRecipients('RecipientList');
    saveRecipients('Temporary');
    field('RecipientListToFieldComp').value = ids.To.length ? ids.To.join('[is]') + '[is]' : '';
    field('RecipientListCcFieldComp').value = ids.Cc.length ? ids.Cc.join('[is]') + '[is]' : '';
    field('RecipientListBccFieldComp').value = ids.Bcc.length ? ids.Bcc.join('[is]') + '[is]' : '';
    field('RecipientListAllFieldComp').value = field('RecipientListAllField').value ? field('RecipientListAllField').value + '[is]' : '';
    showRecipients();
    field('ContactWindow').style.display = 'none';
}

function contactCancel() {
    field('ContactWindow').style.display = 'none';
}

// Shows the recipients' names beside To, Cc and Bcc.
function showRecipients() {
    var names = { To: [], Cc: [], Bcc: [] };
    var rows = recipientRows();
    for (var i = 0; i < rows.length; i++) {
        names[rows[i].querySelector('.recipientSend').textContent].push(rows[i].querySelector('.recipientName').innerHTML);
    }
    field('ToRecip').innerHTML = names.To.join('; ');
    field('CcRecip').innerHTML = names.Cc.join('; ');
    field('BccRecip').innerHTML = names.Bcc.join('; ');
}

// Shows a warning the message got, then returns to the page it came from.
function doAlertRedirect(text, url) {
    alert(text);
    location.href = url;
}
