// The evaluation pages' scripts (iPad/EvalEvaluations, EvalSelection, EvalView, EvalInstructorSearch
// and the provider search controls): the functions their code-behind names in the markup it writes.
// Server controls are found by their own ID: the rendered id ends with it (ctl00_..._ID).

function el(id) {
    return typeof id !== 'string' ? id : document.getElementById(id) || document.querySelector('[id$="_' + id + '"]');
}
function show(id, on) { var e = el(id); if (e) { e.style.display = on ? 'block' : 'none'; } return e; }
function val(id, v) { var e = el(id); if (!e) { return ''; } if (v !== undefined) { e.value = v; } return e.value; }
function click(id) { var e = el(id); if (e) { e.disabled = false; e.removeAttribute('disabled'); e.click(); } }
function enable(id, on) { var e = el(id); if (e) { e.disabled = !on; if (on) { e.removeAttribute('disabled'); } } }
function nameOf(first, last, format, code) {
    var name = format == 1 ? first + ' ' + last : (first ? first.charAt(0) + '. ' : '') + last;
    return code ? name + ' (' + code + ')' : name;
}

// The pages name their scroll areas by the ids a master with predictable ids gives; the areas are
// found by the end of their id, and a missing one scrolls nothing.
if (typeof IScroll === 'function' && !IScroll.bySuffix) {
    (function (Lib) {
        IScroll = function (selector, options) {
            var e = typeof selector === 'string' ? document.querySelector(selector) || document.querySelector('[id$="' + selector.replace(/^#/, '') + '"]') : selector;
            return e && e.children.length ? new Lib(e, typeof options === 'object' ? options : {}) : { refresh: function () { return e; }, scrollTo: function () { return e; } };
        };
        IScroll.bySuffix = true;
    })(IScroll);
}

// Windows, masks and messages.
window.doAlert = window.doAlert || function (message) { alert(message); };
window.doAlertWithScript = window.doAlertWithScript || function (script, message) { alert(message); eval(script); };
function OpenScreen() { show('ScreenMask', true); }
function CloseScreen() { show('ScreenMask', false); }
function FormatNumericInput(e) { e = e || window.event; var k = e.which || e.keyCode; return k < 32 || k == 46 || (k >= 48 && k <= 57); }
function CheckInput(field) { field.select(); }

// The provider search window (Controls/ProviderSearchPopup).
function OpenSearchPopup(windowId, selectId, scrollName) { OpenScreen(); show(windowId, true); enable(selectId, false); }
function CloseSearchPopup(windowId, tUser, tProv, tFirst, tLast, tReq, keyword, defKeyword, on, defOn, inactive, defInactive, invalid, defInvalid) {
    [tUser, tProv, tFirst, tLast, tReq].forEach(function (id) { val(id, ''); });
    val(keyword, val(defKeyword)); val(on, val(defOn));
    if (el(inactive)) { el(inactive).checked = val(defInactive) == '1'; }
    if (el(invalid)) { el(invalid).checked = val(defInvalid) == '1'; }
    show(windowId, false); CloseScreen();
}
function SelectSearchUser(user, prov, first, last, req, tUser, tProv, tFirst, tLast, tReq, selectId, listId) {
    val(tUser, user); val(tProv, prov); val(tFirst, first); val(tLast, last); val(tReq, req);
    var rows = el(listId) ? el(listId).children : [];
    for (var i = 0; i < rows.length; i++) { rows[i].className = rows[i].id == 'ProviderRow_' + prov ? 'ListRowSelected' : 'ListRow'; }
    enable(selectId, true);
}
function UpdateSearchUser(windowId, sUser, sProv, sFull, sFirst, sLast, sReq, sReqDesc, tUser, tProv, tFirst, tLast, tReq,
                          keyword, defKeyword, on, defOn, inactive, defInactive, invalid, defInvalid, format, showCode) {
    val(sUser, val(tUser)); val(sProv, val(tProv)); val(sFirst, val(tFirst)); val(sLast, val(tLast)); val(sReq, val(tReq));
    val(sFull, nameOf(val(tFirst), val(tLast), format, showCode ? val(tProv) : ''));
    val(sReqDesc, ['Not Required', 'Sessional', 'Periodic'][parseInt(val(tReq), 10)] || '');
    CloseSearchPopup(windowId, tUser, tProv, tFirst, tLast, tReq, keyword, keyword, on, on, inactive, inactive, invalid, invalid);
}
function ClearSearchUser(user, prov, full, first, last, req) { [user, prov, full, first, last, req].forEach(function (id) { val(id, ''); }); }
function LockSearchButton(tProv, selectId) { enable(selectId, val(tProv) != ''); }

// Starting an evaluation (EvalSelection).
var selectedPatient = 0;
function ShowLeftPanel(name) {
    ['TemplateList', 'ExistingList', 'GeneralList', 'CumulativeList'].forEach(function (p) { show(p, p == name); });
}
function SelectPatient(id) {
    selectedPatient = id;
    val('PatientField', id);
    var rows = document.querySelectorAll('[id^="PatientRow_"]');
    for (var i = 0; i < rows.length; i++) { rows[i].className = rows[i].id == 'PatientRow_' + id ? 'ListRowSelected' : 'ListRow'; }
    var boxes = document.querySelectorAll('[id^="PatientTreatments_"]');
    for (var j = 0; j < boxes.length; j++) { boxes[j].style.display = boxes[j].id == 'PatientTreatments_' + id ? 'block' : 'none'; }
    RefreshEvaluationList();
}
function ResetSelection(grading, general, cumulative) { val(grading, ''); val(general, ''); val(cumulative, ''); }
function ToogleMode(box) { if (box.checked) { CheckGeneralEvalMode(); } else { UncheckGeneralEvalMode(); } RefreshEvaluationList(); }
function CheckGeneralEvalMode() { var g = el('GeneralEvaluation'); if (g) { g.checked = true; } val('PatientField', '0'); show('PatientListMask', true); }
function UncheckGeneralEvalMode() { var g = el('GeneralEvaluation'); if (g) { g.checked = false; } val('PatientField', selectedPatient); show('PatientListMask', false); }
function RefreshEvaluationList() { click('LoadEvaluationBtn'); }
function EnableCumulativeButton() { enable('CumlBtn', true); }
function DisableCumulativeButton() { enable('CumlBtn', false); }
function EnableExistingButton() { enable('ExistBtn', true); }
function DisableExistingButton() { enable('ExistBtn', false); }
function EnableGeneralButton() { enable('GeneralBtn', true); }
function DisableGeneralButton() { enable('GeneralBtn', false); }
function markTreatments(list, css) {
    (list || '').split(',').forEach(function (tx) { var row = document.getElementById('PtTxRow_' + tx); if (tx && row) { row.className = css; } });
}
function CheckNewTxIndicator(buttonId) {
    var lists = typeof NewTxList !== 'undefined' ? NewTxList[val('TemplateIDField')] : null;
    if (lists) { markTreatments(lists[0], 'Eval_PatientTreatmentRow'); markTreatments(lists[1], 'Eval_PatientTreatmentRowGraded'); }
    enable(buttonId, val('TemplateIDField') != '');
}
function CheckTxIndicator() {
    var lists = typeof ExistingTxList !== 'undefined' ? ExistingTxList[val('Grading')] : null;
    if (lists) { markTreatments(lists[0], 'Eval_PatientTreatmentRow'); markTreatments(lists[1], 'Eval_PatientTreatmentRowGraded'); }
}
function CheckGeneralIndicator() { enable('EditButton', val('GeneralGrading') != ''); }
function CheckCumulativeTxIndicator(buttonId) {
    var list = typeof CumulativeTxList !== 'undefined' ? CumulativeTxList[val('CumulativeGrading')] : null;
    markTreatments(list, 'Eval_PatientTreatmentRowGraded');
    enable(buttonId, val('CumulativeGrading') != '');
}
function SelectTemplate(template, buttonId) {
    val('TemplateIDField', template);
    var rows = document.querySelectorAll('[id^="Template_"]');
    for (var i = 0; i < rows.length; i++) { rows[i].className = rows[i].id == 'Template_' + template ? 'ListRowSelected' : 'ListRow'; }
    CheckNewTxIndicator(buttonId);
}
function SelectDefaultTemplate(discipline, buttonId) { var t = GetDefault(discipline); if (t) { SelectTemplate(t, buttonId); } }
function selectedTreatments() {
    var boxes = document.querySelectorAll('input[name$="_Treatments"]:checked'), n = 0;
    return boxes.length + (val('Treatments') ? val('Treatments').split(',').length : n);
}
function validateNew(gradingType, requireGradingId, hiddenButtonId) {
    var required = parseInt(val(requireGradingId), 10) || 0;
    if (val('TemplateIDField') == '') { doAlert('Please select a form.'); return; }
    if (gradingType != 0 && gradingType != 3 && required != gradingType) { doAlert('The provider is not required to be graded this way.'); return; }
    click(hiddenButtonId);
}
function validateCumulative(hiddenButtonId) {
    if (val('CumulativeGrading') == '') { doAlert('Please select an evaluation.'); return; }
    click(hiddenButtonId);
}
function selectRowIn(prefix, grading) {
    var rows = document.querySelectorAll('[id^="' + prefix + '"]');
    for (var i = 0; i < rows.length; i++) {
        if (rows[i].className.indexOf('ListRow') == 0) { rows[i].className = rows[i].id == prefix + grading ? 'ListRowSelected' : 'ListRow'; }
    }
}
function SelectEval(grading, access) {
    val('Grading', grading); selectRowIn('EvalRow_', grading); CheckTxIndicator();
    enable('AddButton', access == 1); show('ViewButtonAdd', true);
}
function SelectGeneral(grading, access) {
    val('GeneralGrading', grading); selectRowIn('GeneralRow_', grading);
    enable('EditButton', access == 1); show('ViewButtonEdit', true);
}
function UpdateTxCount(patient, checked) {
    var count = document.getElementById('TxCount_' + patient);
    if (count) { count.innerHTML = (parseInt(count.innerHTML, 10) || 0) + (checked ? 1 : -1); }
}
function CheckExistingScrollPos() { return el('ExistingListScroll'); }
function CheckGeneralScrollPos() { return el('GeneralListScroll'); }
function CheckCumulativeScrollPos() { return el('CumulativeListScroll'); }

// Cumulative: on the start page a grading (with its provider) is chosen; on the grading page a
// treatment's earlier answers are chosen to insert.
var cumulativeTx = '', cumulativeGrading = 0;
function SelectCumulative(grading, providerCode, buttonId, access) {
    if (arguments.length > 1) {
        val('CumulativeGrading', grading); val('CumulativeProvider', providerCode); selectRowIn('CumlRow_', grading);
        CheckCumulativeTxIndicator(buttonId); enable(buttonId, access == '1'); show('ViewButtonCumul', true);
        return;
    }
    cumulativeGrading = grading; selectRowIn('CumulativeRow_', grading + '_' + cumulativeTx);
}
function OpenCumulativeWindow(tx, title) {
    cumulativeTx = tx; cumulativeGrading = 0;
    var lists = document.querySelectorAll('[id^="CumulativeList_"]');
    for (var i = 0; i < lists.length; i++) { lists[i].style.display = lists[i].id == 'CumulativeList_' + tx ? 'block' : 'none'; }
    OpenScreen(); show('CumulativeWindow', true);
}
function CloseCumulativeWindow() { show('CumulativeWindow', false); CloseScreen(); }
function InsertCumulative() {
    var answers = typeof cumulativeAnswers !== 'undefined' ? cumulativeAnswers[cumulativeTx + '_' + cumulativeGrading] : null;
    (answers ? treatmentItems[cumulativeTx] : []).forEach(function (item) {
        var answer = answers[item[0]], id = item[0] + '_' + cumulativeTx;
        if (answer) {
            val(id + '_Input', answer[0]); val(id + '_CommentInput', answer[1]); val(id + '_GraderID', answer[3]);
            var grader = document.getElementById('Grader_' + id);
            if (grader) { grader.innerHTML = answer[2]; grader.style.display = 'block'; }
        }
    });
    CloseCumulativeWindow();
}

// Grading (EvalView): the questions[] and schemes[] the page writes.
var currentQuestion = '', formChanged = false;
function questionIndex(id) { for (var i = 0; i < questions.length; i++) { if (questions[i][0] == id) { return i; } } return -1; }
function ShowQuestion(id) {
    currentQuestion = id;
    var rows = document.querySelectorAll('[id^="Row_"]');
    for (var i = 0; i < rows.length; i++) { rows[i].className = rows[i].id == 'Row_' + id ? 'ListRowSelected' : 'ListRow'; }
    var schemes = document.querySelectorAll('[id^="Scheme_"]');
    for (var j = 0; j < schemes.length; j++) { schemes[j].style.display = schemes[j].id == 'Scheme_' + id ? 'block' : 'none'; }
    var notes = document.querySelectorAll('[id^="Instruction_"]');
    for (var k = 0; k < notes.length; k++) { notes[k].style.display = notes[k].id == 'Instruction_' + id ? 'block' : 'none'; }
}
function CheckQuestion(id) { if (id != currentQuestion) { ShowQuestion(id); } }
function FormChanged() { formChanged = true; }
function setAnswer(id, grade) {
    val(id + '_Input', grade); val(id + '_Changed', '1'); FormChanged();
    var field = document.getElementById('AnswerField_' + id), q = questions[questionIndex(id)];
    if (field && q && q[2]) { field.className = grade == '' ? 'Eval_QuestionFieldRequired' : 'Eval_QuestionFieldEntered'; }
    show('Grader_' + id, false); show('CurrentGrader_' + id, grade != '');
}
function FillAnswer(id, grade, lineComment, generalComment, openComment, index) {
    if (val('IsReadOnlyMode') == '1') { return; }
    setAnswer(id, grade);
    var items = document.querySelectorAll('[id^="SItem_' + id + '_"]');
    for (var i = 0; i < items.length; i++) { items[i].className = items[i].id == 'SItem_' + id + '_' + index ? 'ListRowSelected' : 'ListRow'; }
    if (openComment || (lineComment && val(id + '_CommentInput') == '')) { OpenComment(id); }
    else if (generalComment && val('GeneralCommentInput') == '') { OpenComment('0'); }
}
function ClearQuestion() { if (currentQuestion) { setAnswer(currentQuestion, ''); } }
function moveQuestion(step) {
    var i = questionIndex(currentQuestion) + step;
    if (i >= 0 && i < questions.length) { ShowQuestion(questions[i][0]); }
}
function PrevQuestion() { moveQuestion(-1); }
function NextQuestion() { moveQuestion(1); }
function ValidateInline(id) { FormChanged(); val(id + '_Changed', '1'); }
function ValidateQuestion(id) {
    var q = questions[questionIndex(id)], s = q ? schemes[q[3]] : null, text = val(id + '_Input'), n = parseFloat(text);
    if (s && s[4] && text != '' && (isNaN(n) || n < s[1] || n > s[2])) { doAlert('The grade must be a number from ' + s[1] + ' to ' + s[2] + '.'); val(id + '_Input', ''); }
}
function FormatQuestionInput(id, numeric) { FormChanged(); return !numeric || FormatNumericInput(); }
function ToogleDetail(id, kind) {
    if (kind === undefined) { var d = document.getElementById('RowDetail_' + id); if (d) { d.style.display = d.style.display == 'block' ? 'none' : 'block'; } return; }
    var c = document.getElementById('CommentFull_' + id); if (c) { c.style.display = c.style.display == 'block' ? 'none' : 'block'; }
}
function ToogleAllComments() {
    var rows = document.querySelectorAll('[id^="CommentFull_"]'), open = rows.length && rows[0].style.display != 'block';
    for (var i = 0; i < rows.length; i++) { rows[i].style.display = open ? 'block' : 'none'; }
}
function ToogleMenu(name) { var c = el(name + 'Content'); if (c) { c.style.display = c.style.display == 'none' ? 'block' : 'none'; } }
function OpenComment(id) { OpenScreen(); show('Comment_' + id, true); }
function OpenCurrentComment() { if (currentQuestion) { OpenComment(currentQuestion); } }
function CheckComment(id) { ShowQuestion(id); OpenComment(id); }
function commentField(id) { return id == '0' ? 'GeneralCommentInput' : id + '_CommentInput'; }
function ClearComment(id, type) { val(commentField(id), ''); FormChanged(); }
function CloseCommentWindow(id, type) {
    var text = val(commentField(id));
    show('Comment_' + id, false); CloseScreen();
    var preview = document.getElementById('CommentPreview_' + id), full = document.getElementById('CommentFull_' + id);
    if (preview) { preview.innerHTML = text.substring(0, 20); }
    if (full) { full.innerHTML = text.replace(/\n/g, '<br />'); }
    if (id == '0') { var general = el('CommentScroll'); if (general) { general.innerHTML = text.replace(/\n/g, '<br />'); } }
    FormChanged();
}
function UpdateDateField() {
    var month = el('Date_Month');
    if (month && el('Date_Day')) {
        var day = ('0' + val('Date_Day')).slice(-2);
        val('DateField', month.options[month.selectedIndex].text + ' ' + day + ', ' + val('Date_Year'));
    }
}
function ToogleHeldUser(box, instructor, name, providerCode, showCode) {
    if (box.checked) { UpdateHeldUser(instructor, name, providerCode, showCode); } else { UpdateHeldUser(0, '', '', showCode); }
}
function UpdateHeldUser(user, name, providerCode, showCode) {
    val('HeldForUser', user);
    var box = el('Incomplete'); if (box) { box.checked = user != 0; }
    var holder = el('HoldName'); if (holder) { holder.innerHTML = showCode == '1' && providerCode ? name + ' (' + providerCode + ')' : name; }
    FormChanged();
}
// In the instructor window (EvalInstructorSearch, a frame of the grading page).
function SelectInstructor(user, first, last, format, producer) {
    val('HiddenInstructorId', user); val('HiddenInstructorName', nameOf(first, last, format)); val('HiddenInstructorProvId', producer);
    var rows = document.querySelectorAll('[id^="InstructorRow_"]');
    for (var i = 0; i < rows.length; i++) { rows[i].className = rows[i].id == 'InstructorRow_' + user ? 'ListRowSelected' : 'ListRow'; }
}
function HoldInstructor(access, user, name, providerCode, showCode) {
    if (access != '1') { doAlert('The instructor may not grade this form.'); return; }
    window.parent.UpdateHeldUser(user, name, providerCode, showCode);
    window.parent.closeMaskPage('EvalInstSearchWindow');
}
function GotoFormSelectionPage() { if (!formChanged || confirm('Leave without saving?')) { BackPage(); } }
function UpdateProviderAccess() { click('LoadProviderAccessBtn'); }

// Saving: every required question of the form must have a grade unless the evaluation is held.
function ValidateEval(isQualifying, validationRequired, gradingType, requireGradingId) {
    var held = el('Incomplete') && el('Incomplete').checked;
    if (validationRequired && !held) {
        for (var i = 0; i < questions.length; i++) {
            var q = questions[i];
            if (q[1] == 0 && q[2] && val(q[0] + '_Input').replace(/\s/g, '') == '') {
                ShowQuestion(q[0]);
                doAlert('Please enter a grade for every required question.');
                return false;
            }
        }
    }
    var required = parseInt(val(requireGradingId), 10) || 0;
    if (gradingType != 0 && gradingType != 3 && required != gradingType) { doAlert('The provider is not required to be graded this way.'); return false; }
    if (val('HiddenProviderAccess') == '0' || val('HiddenInstrucAccess') == '0') { doAlert('The provider or instructor may not be graded on this form.'); return false; }
    if (isQualifying) { val('IsPass', confirm('Did the provider pass?') ? '1' : '0'); }
    UpdateDateField();
    click('ProcessButton');
    return true;
}

// Searching the evaluations (EvalEvaluations) and the user searches of its windows.
function OpenSearchWindow(format) {
    val('TempInstructorID', val('InstructorID')); val('TempInstructorName', nameOf(val('InstructorFirstName'), val('InstructorLastName'), format));
    val('TempDiscipline', val('Discipline') || ' '); val('TempTemplate', val('Template') || ' ');
    val('TempIncomplete', val('Incomplete')); val('TempShowGeneral', val('ShowGeneral'));
    OpenScreen(); show('EvalSearchWindow', true);
}
function CloseSearchWindow() { show('EvalSearchWindow', false); CloseScreen(); }
function ClearSearchWindow(format) {
    ['TempInstructorID', 'TempInstructorName', 'TempHeldForUser', 'TempHeldForUserName', 'TempPatientID', 'TempPatientName'].forEach(function (id) { val(id, ''); });
    val('TempDiscipline', ' '); val('TempTemplate', ' '); val('TempIncomplete', '2'); val('TempShowGeneral', '0');
}
function dateOf(prefix) {
    var m = el(prefix + '_Month'), d = val(prefix + '_Day'), y = val(prefix + '_Year');
    return d && y && m ? ('0' + (m.selectedIndex + 1)).slice(-2) + '/' + ('0' + d).slice(-2) + '/' + y : '';
}
function SubmitSearchWindow() {
    val('ProviderID', val('ProviderId')); val('InstructorID', val('TempInstructorID') || '0'); val('HeldForUser', val('TempHeldForUser') || '0');
    val('PatientID', val('TempPatientID') || '0'); val('Discipline', val('TempDiscipline')); val('Template', val('TempTemplate'));
    val('Incomplete', val('TempIncomplete')); val('ShowGeneral', val('TempShowGeneral'));
    val('IsEvaluation', el('TempIsEvaluation').checked ? '1' : '0'); val('IsCompetency', el('TempIsCompetency').checked ? '1' : '0');
    val('IsDeleted', el('TempIsDeleted').checked ? '1' : '0');
    val('DateFrom', dateOf('TempDateFrom')); val('DateTo', dateOf('TempDateTo')); val('SearchPage', '1');
    CloseSearchWindow(); click('SubmitButton');
}
function ValidateType(box) {
    if (!el('TempIsEvaluation').checked && !el('TempIsCompetency').checked) { box.checked = true; doAlert('Please keep one kind of evaluation.'); }
}
function SelectRow(grading, held, deleted) {
    val('Grading', grading); selectRowIn('Row_', grading);
    var row = document.getElementById('Row_' + grading), access = row ? row.getAttribute('accessgrading') : '0';
    enable('EditButton', deleted == 0 && access != '0'); enable('ViewButton', true);
    enable('ResumeButton', deleted == 0 && held == 1 && access != '0'); enable('DeleteButton', deleted == 0 && access != '0');
}
function ValidateCheckBox(box) {
    var boxes = document.querySelectorAll('input[name*="evalCheckBox"]');
    for (var i = 0; i < boxes.length; i++) { if (boxes[i] != box) { boxes[i].checked = false; } }
    if (box.checked) { SelectRow(box.value, 0, 0); }
}
function doConfirmDelete() {
    var grading = val('Grading');
    if (!grading || !confirm('Delete evaluation ' + grading + '?')) { return; }
    var box = document.querySelector('input[name$="evalCheckBox_' + grading + '"]'); if (box) { box.checked = true; }
    click('DeleteButtonSubmit');
}
var userSearch = {};
function OpenUserSearchWindow(kind) { OpenScreen(); show('Eval' + kind + 'SearchWindow', true); }
function CloseUserSearchWindow(kind) { show('Eval' + kind + 'SearchWindow', false); CloseScreen(); }
function ClickInstSearchBtn() { click('InstSearchBtn'); }
function LockUserSearchButton(kind) { enable(kind + 'SearchSelectBtn', !!userSearch[kind]); }
function SelectUser(kind, id, first, last) {
    userSearch[kind] = { id: id, first: first, last: last }; selectRowIn(kind + 'Row_', id); LockUserSearchButton(kind);
}
function SelectUserSearch(kind, id, code, first, last) { SelectUser(kind, id, first, last); }
function UpdateUser(kind, format) {
    var u = userSearch[kind];
    if (u) {
        val('Temp' + kind + (kind == 'HeldForUser' ? '' : 'ID'), u.id); val('Temp' + kind + 'FirstName', u.first); val('Temp' + kind + 'LastName', u.last);
        val('Temp' + kind + 'Name', nameOf(u.first, u.last, format));
    }
    CloseUserSearchWindow(kind); show('EvalSearchWindow', true); OpenScreen();
}
function UpdateUserSearch(kind, format) {
    var u = userSearch[kind];
    if (u) { val('InstructorField', u.id); val('TempInstructorName', nameOf(u.first, u.last, format)); FormChanged(); click('LoadInstructorAccessBtn'); }
    CloseUserSearchWindow(kind);
}
function ClearUser(kind) { ['', 'FirstName', 'LastName', 'Name'].forEach(function (p) { val('Temp' + kind + (p == '' && kind != 'HeldForUser' ? 'ID' : p), ''); }); }
