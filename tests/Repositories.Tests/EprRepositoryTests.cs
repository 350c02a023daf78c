/*
 * Each test gets fresh rows, because xUnit runs the constructor once per test. Each run also gets
 * its own form code and id. The constructor builds a patient and a web user linked to them, a form
 * with a two-item answer list and a number scheme, and items: a list question, a deleted question,
 * a number question and a spreadsheet with one header row and one column. It also adds two
 * statuses and the internet form that assigns the form to the web user. The tests then go through
 * EprRepository: listing, filling in, spreadsheet columns and missing ids.
 */
using System;
using System.Linq;
using EprLib.Enum;
using EprLib.Repository;
using Xunit;

namespace Repositories.Tests
{
    /// <summary>
    /// Part 012's internet forms through its repository and the package functions in
    /// 012_EprLibRepository/db: a web user's form with two questions (a list answer and a number),
    /// a deleted question and a spreadsheet (a heading with one form column and one row).
    /// </summary>
    public class EprRepositoryTests
    {
        /// <summary>
        /// This one code serves as the form code, the answer list code, the number scheme key and
        /// the status owner.
        /// </summary>
        private readonly string _form = Db.NewCode();
        private readonly int _formId = Db.NewId();
        private readonly int _patient, _webUser, _internetForm, _question, _count, _sheet, _row, _column;

        public EprRepositoryTests()
        {
            _patient = Db.Int("INSERT INTO PATIENT (\"Last\", \"First\") VALUES ('Rivera', 'Ana') RETURNING \"Patient\"");
            // The web user is tied to the patient through Type 0 and Id = patient.
            _webUser = Db.Int("INSERT INTO IUSER (\"Type\", \"Id\", \"Deleted\") VALUES (0, :p0, 0) RETURNING \"iUser\"", _patient);
            // Multiple 0 and CanBeAssigned 1 are what GetFormDetail later reports as false and
            // true.
            Db.Int("INSERT INTO FORM (\"Code\", \"Id\", \"Description\", \"Instructions\", \"Multiple\", \"Inactive\", \"CanBeAssigned\") " +
                "VALUES (:p0, :p1, 'Medical history', 'Answer every question.', 0, 0, 1)", _form, _formId);
            // "No" is inserted before "Yes" but has the higher Order. The expected list order Yes,
            // No therefore shows that answers are sorted by Order.
            Db.Int("INSERT INTO LISTITEM (\"ListCode\", \"Type\", \"Description\", \"Order\", \"RefCode\") VALUES (:p0, 0, 'No', 2, 'N'), (:p0, 0, 'Yes', 1, 'Y')", _form);
            // The number scheme runs from 0 to 60 in steps of 5.
            Db.Int("INSERT INTO FISCHEME (\"FIScheme\", \"Min\", \"Max\", \"Increment\") VALUES (:p0, 0, 60, 5)", _form);
            // Ten parameters, :p0 to :p9, in the column order listed.
            string item = "INSERT INTO FITEM (\"FormCode\", \"Page\", \"Row\", \"Type\", \"Text\", \"AnsType\", \"AnsList\", \"FIScheme\", \"ParentFItem\", \"Deleted\") " +
                "VALUES (:p0, :p1, :p2, :p3, :p4, :p5, :p6, :p7, :p8, :p9) RETURNING \"FItem\"";
            _question = Db.Int(item, _form, 1, 1, (int)QuestionType.QuestionItem, "Do you take any medication?", (int)AnswerType.List, _form, null, 0, 0);
            // This question is marked deleted. It must not appear in the item list or take a
            // question number.
            Db.Int(item, _form, 1, 2, (int)QuestionType.QuestionItem, "Withdrawn question", 0, null, null, 0, 1);
            // The number question reaches its scheme through FIScheme = _form.
            _count = Db.Int(item, _form, 1, 3, (int)QuestionType.QuestionItem, "Cigarettes a day", (int)AnswerType.Number, null, _form, 0, 0);
            _sheet = Db.Int(item, _form, 2, 0, (int)QuestionType.SpreadsheetHeading, "Medications", 0, null, null, 0, 0);
            // The header row belongs to the spreadsheet through ParentFItem.
            _row = Db.Int(item, _form, 2, 1, (int)QuestionType.Header, "Morning", 0, null, null, _sheet, 0);
            _column = Db.Int("INSERT INTO FITEMCOL (\"FItem\", \"Column\", \"AnsType\", \"AnsText\", \"CanChangeText\", \"CanDelete\", \"Deleted\") " +
                "VALUES (:p0, 1, 0, 'Dose', 1, 0, 0) RETURNING \"FItemCol\"", _sheet);
            // NEW is the open default status that a started form receives. DONE is closed.
            Db.Int("INSERT INTO FSTATUS (\"FormCode\", \"FStatus\", \"Description\", \"Open\", \"Order\", \"Inactive\", \"IsDefault\") " +
                "VALUES (:p0, 'NEW', 'New', 1, 1, 0, 1), (:p0, 'DONE', 'Reviewed', 0, 2, 0, 0)", _form);
            // PForm 0 means no patient form has been started yet, so the list shows PatientFormId
            // 0 until StartForm runs.
            _internetForm = Db.Int("INSERT INTO IPTFORM (\"Patient\", \"FormCode\", \"PForm\", \"iUser\", \"Access\", \"Order\", \"RequiresAttention\", \"FormStatus\") " +
                "VALUES (:p0, :p1, 0, :p2, 1, 1, 0, 0) RETURNING \"iPtForm\"", _patient, _form, _webUser);
        }

        private int StartForm()
        {
            var conn = Db.Connect();
            // Starts the patient's form with the internet form's default status (NEW) and returns
            // the new patient form id.
            return EprRepository.CreatePatientForm(conn, _internetForm, _webUser, EprRepository.GetDefaultFStatus(conn, _internetForm));
        }

        [Fact]
        public void WebUserListsItsFormsAndTheFormsDetailAndItems()
        {
            var conn = Db.Connect();
            int representative = Db.NewId();
            // The second access row is deleted, so only the first representative is listed.
            Db.Int("INSERT INTO IACCESS (\"iUser\", \"RespiUser\", \"Deleted\") VALUES (:p0, :p1, 0), (:p0, :p2, 1)", _webUser, representative, representative + 1);
            Assert.Equal(new long[] { representative }, EprRepository.GetRepresentativeList(conn, _webUser));

            var form = Assert.Single(EprRepository.GetInternetFormList(conn, _webUser));
            Assert.Equal(new object[] { _internetForm, _formId, _form, "Medical history", true, true, 0 },
                new object[] { form.Id, form.FormId, form.Code, form.Description, form.HasAccess, form.CanPatientCompleteForm, form.PatientFormId });
            Assert.Equal(_form, EprRepository.GetInternetFormDetail(conn, _webUser, _internetForm).Code);
            // Another web user cannot see this internet form.
            Assert.Null(EprRepository.GetInternetFormDetail(conn, _webUser + 1, _internetForm));

            var detail = EprRepository.GetFormDetail(conn, _formId);
            Assert.Equal(new object[] { "Answer every question.", false, true }, new object[] { detail.Instructions, detail.CanBeMultiple, detail.CanBeAssigned });

            var items = EprRepository.GetFormItemList(conn, _formId);
            // The deleted question is left out. Numbers count only questions (1 and 2); the
            // heading and the header row get 0.
            Assert.Equal(new[] { _question, _count, _sheet, _row }, items.Select(i => i.Id));
            Assert.Equal(new[] { 1, 2, 0, 0 }, items.Select(i => i.Number));
            Assert.Equal(new[] { "Yes", "No" }, items[0].AnswerList.Select(a => a.Description));
            Assert.Equal(new[] { 0d, 60d, 5d }, new[] { items[1].NumberScheme.Min, items[1].NumberScheme.Max, items[1].NumberScheme.Increment });
            Assert.Equal(_sheet, items[3].ParentId);
        }

        [Fact]
        public void PatientFillsInTheFormAndTheClinicTakesItOn()
        {
            var conn = Db.Connect();
            int patientForm = StartForm();
            var started = EprRepository.GetPatientFormDetail(conn, patientForm);
            // The patient form takes its patient and web user from the internet form, and today's
            // date.
            Assert.Equal(new object[] { _patient, _webUser, DateTime.Today }, new object[] { started.PatientId, started.WebUserId, started.Date });
            Assert.Equal(patientForm, EprRepository.GetInternetFormList(conn, _webUser).Single().PatientFormId);

            Assert.True(EprRepository.SavePatientFormItem(conn, _internetForm, _question, 0, "Yes", _webUser));
            // Saving the same question again overwrites the answer and raises its AuditNumber to
            // 2.
            Assert.True(EprRepository.SavePatientFormItem(conn, _internetForm, _question, 0, "No", _webUser));
            Assert.True(EprRepository.SavePatientFormItem(conn, _internetForm, _count, 0, "10", _webUser));
            var answers = EprRepository.GetPatientFormItemList(conn, patientForm);
            Assert.Equal(new[] { _question, _count }, answers.Select(a => a.FormItemId));
            Assert.Equal(new object[] { "No", "No", 2, _webUser }, new object[] { answers[0].AnswerText, answers[0].AnswerListDescription, answers[0].AuditNumber, answers[0].UserId });
            // A number answer has no list description and, being saved once, has an audit number
            // of 1.
            Assert.Equal(new object[] { "10", "", 1 }, new object[] { answers[1].AnswerText, answers[1].AnswerListDescription, answers[1].AuditNumber });

            EprRepository.UpdatePatientForm(conn, _internetForm);
            EprRepository.UpdateFormCompletionStatus(conn, _internetForm, (InternetFormStatus)2);
            var updated = EprRepository.GetInternetFormDetail(conn, _webUser, _internetForm);
            // UpdatePatientForm sets the needs-attention flag. The status is then set separately.
            Assert.Equal(new object[] { true, (InternetFormStatus)2 }, new object[] { updated.NeedAttention, updated.FormStatus });
            EprRepository.ClearPatientFormReqAttnFlag(conn, _internetForm);
            Assert.False(EprRepository.GetInternetFormDetail(conn, _webUser, _internetForm).NeedAttention);

            Assert.True(EprRepository.CreateFormAction(conn, patientForm, _webUser, "DONE"));
            // The closed DONE status means the patient can no longer complete the form.
            Assert.False(EprRepository.GetInternetFormList(conn, _webUser).Single().CanPatientCompleteForm);
            EprRepository.ArchivePatientFormItem(conn, _internetForm, _question);
            // Archiving keeps the question's answer in the list, marked as archived, ahead of the
            // count answer.
            Assert.Equal(new[] { true, false }, EprRepository.GetPatientFormItemList(conn, patientForm).Select(a => a.IsArchived));
        }

        [Fact]
        public void SpreadsheetColumnsAreAddedSavedDeletedAndReset()
        {
            var conn = Db.Connect();
            int patientForm = StartForm();
            var formColumn = Assert.Single(EprRepository.GetFormItemColumnList(conn, _sheet, patientForm));
            // Before any patient copy exists, the form column appears with its default text and
            // flags.
            Assert.Equal(new object[] { _column, 1, "Dose", true, false }, new object[] { formColumn.FormColumnId, formColumn.Order,
                formColumn.DefaultAnswer.AnswerText, formColumn.CanChangeText, formColumn.IsArchived });

            int copy = EprRepository.SavePatientColumn(conn, _internetForm, _column);
            // Saving the form column a second time returns the same patient column, not a new
            // copy.
            Assert.Equal(copy, EprRepository.SavePatientColumn(conn, _internetForm, _column));
            int added = EprRepository.AddPatientColumn(conn, _internetForm);
            int dropped = EprRepository.AddPatientColumn(conn, _internetForm);
            // Of the two blank columns added, the second is deleted. The added column that remains
            // has FormColumnId 0 and order 2.
            EprRepository.DeletePatientColumn(conn, _internetForm, 0, dropped);
            var columns = EprRepository.GetPatientFormItemColumnList(conn, _sheet, patientForm);
            Assert.Equal(new[] { copy, added }, columns.Select(c => c.PatientColumnId));
            Assert.Equal(new[] { _column, 0 }, columns.Select(c => c.FormColumnId));
            Assert.Equal(new[] { 1, 2 }, columns.Select(c => c.Order));

            EprRepository.SavePatientFormItem(conn, _internetForm, _sheet, copy, "Dose (mg)", _webUser);
            EprRepository.SavePatientFormItem(conn, _internetForm, _row, copy, "2", _webUser);
            EprRepository.SavePatientFormItem(conn, _internetForm, _row, added, "with food", _webUser);
            EprRepository.ResetColumnRow(conn, _internetForm, _row, _webUser);
            // Resetting the header row clears both of its cells but keeps the heading text saved
            // in the copied column.
            Assert.Equal(new[] { "Dose (mg)", "", "" }, EprRepository.GetPatientFormItemList(conn, patientForm).Select(a => a.AnswerText));

            // Marking the form column as deleted directly in the table shows up as IsArchived.
            Db.Int("UPDATE FITEMCOL SET \"Deleted\" = 1 WHERE \"FItemCol\" = :p0", _column);
            Assert.True(Assert.Single(EprRepository.GetFormItemColumnList(conn, _sheet, patientForm)).IsArchived);
            EprRepository.SavePatientFormItem(conn, _internetForm, _row, added, "at night", _webUser);
            EprRepository.ResetColumnHeader(conn, _internetForm, _sheet, _webUser);
            Assert.Empty(EprRepository.GetPatientFormItemColumnList(conn, _sheet, patientForm));
            // ResetColumnHeader drops the patient columns and clears the heading. The row answer
            // "at night" stays.
            Assert.Equal(new[] { "", "", "at night" }, EprRepository.GetPatientFormItemList(conn, patientForm).Select(a => a.AnswerText));
            EprRepository.ResetSpreadsheet(conn, _internetForm, _sheet, _webUser);
            // ResetSpreadsheet clears every answer.
            Assert.All(EprRepository.GetPatientFormItemList(conn, patientForm), a => Assert.Equal("", a.AnswerText));
        }

        [Fact]
        public void IdsThatDoNotExistGiveTheRepositorysEmptyResults()
        {
            var conn = Db.Connect();
            int missing = Db.NewId();
            Assert.Empty(EprRepository.GetInternetFormList(conn, missing));
            Assert.Null(EprRepository.GetInternetFormDetail(conn, _webUser, missing));
            Assert.Null(EprRepository.GetFormDetail(conn, missing));
            Assert.Null(EprRepository.GetPatientFormDetail(conn, missing));
            Assert.Null(EprRepository.GetDefaultFStatus(conn, missing));
            Assert.Equal(0, EprRepository.CreatePatientForm(conn, missing, _webUser, "NEW"));
            // This test never calls StartForm, so no patient form exists. Saving an answer
            // therefore fails, and adding a column gives 0.
            Assert.False(EprRepository.SavePatientFormItem(conn, _internetForm, _question, 0, "Yes", _webUser));
            Assert.Equal(0, EprRepository.AddPatientColumn(conn, _internetForm));
            Assert.False(EprRepository.CreateFormAction(conn, missing, _webUser, "DONE"));
        }
    }
}
