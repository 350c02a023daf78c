/*
 * Runs the message repository against a live database. The constructor builds a fresh cast for
 * each test: a user level, three staff users, a group of the second and third, a patient with a
 * web account, and a second web account that acts for that patient through an access row. Each
 * test opens its own connection, sends messages through SendMsg or the Send helper, then checks
 * the counts, lists, details and state changes the repository reports. A random code prefixes the
 * last names, the chart and the group description, so the searches can pick out this instance's
 * rows by that prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib.Parameter;
using DataModel.Enum.Common;
using Library;
using MessageLib.DataTransferObject;
using MessageLib.Enum;
using MessageLib.Repository;
using Xunit;

namespace Repositories.Tests
{
    /// <summary>
    /// Part 016's web messages through its repository and the package functions in
    /// 016_MessageLibRepository/db: staff users A (the sender), B and C, a group of B and C, and a
    /// patient with a web account that a second web user represents.
    /// </summary>
    public class MessageRepositoryTests
    {
        /// <summary>
        /// _name goes in front of the first two users' last names, the patient's chart and the
        /// group description. _c's last name has no prefix, so the searches on _name are expected
        /// to leave _c out.
        /// </summary>
        private readonly string _name = Db.NewCode(), _group = Db.NewCode();
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own set of these ids
        /// and rows.
        /// </summary>
        private readonly int _a, _b, _c, _patient, _webUser, _representative;

        public MessageRepositoryTests()
        {
            // DoContactSearch and DoUserLevels later report this level's description as
            // TypeDescription.
            int level = Db.Int("INSERT INTO SLEVEL (\"Description\", \"Deleted\") VALUES ('Front desk', 0) RETURNING \"SLevel\"");
            // Deleted 0, Locked 0 and MsgAccess 1 make these users able to message; the permission
            // test varies the Deleted and MsgAccess flags on extra users.
            string user = "INSERT INTO USERS (\"Logon\", \"Name\", \"First\", \"Level\", \"Email\", \"Deleted\", \"Locked\", \"MsgAccess\") " +
                "VALUES (:p0, :p1, :p2, :p3, :p4, 0, 0, 1) RETURNING \"User\"";
            _a = Db.Int(user, Db.NewCode(), _name + "Okafor", "Ada", level, "ada@clinic.test");
            _b = Db.Int(user, Db.NewCode(), _name + "Lindqvist", "Sam", level, "sam@clinic.test");
            _c = Db.Int(user, Db.NewCode(), "Chen", "Li", level, "li@clinic.test");
            Db.Int("INSERT INTO UGROUP (\"UGroup\", \"Description\") VALUES (:p0, :p1)", _group, _name + " hygiene");
            // One multi-row insert reuses :p0, so both rows join the same group. The group Cc in
            // the first test therefore reaches _c too.
            Db.Int("INSERT INTO UMEMBER (\"UGroup\", \"User\") VALUES (:p0, :p1), (:p0, :p2)", _group, _b, _c);
            _patient = Db.Int("INSERT INTO PATIENT (\"Last\", \"First\", \"Chart\") VALUES ('Rivera', 'Ana', :p0) RETURNING \"Patient\"", _name);
            _webUser = Db.Int("INSERT INTO IUSER (\"iUser\", \"Type\", \"Id\", \"Deleted\", \"MsgAccess\") VALUES (:p0, 0, :p1, 0, 1) RETURNING \"iUser\"", Db.NewId(), _patient);
            // This patient row has no chart, so a patient search keyed on _name cannot match it.
            int mother = Db.Int("INSERT INTO PATIENT (\"Last\", \"First\") VALUES ('Rivera', 'Maria') RETURNING \"Patient\"");
            _representative = Db.Int("INSERT INTO IUSER (\"iUser\", \"Type\", \"Id\", \"Deleted\", \"MsgAccess\") VALUES (:p0, 0, :p1, 0, 1) RETURNING \"iUser\"", Db.NewId(), mother);
            // This access row lets _representative act for _webUser. The patient-inbox test relies
            // on it to reach the patient's messages through the representative's id.
            Db.Int("INSERT INTO IACCESS (\"iUser\", \"RespiUser\", \"Deleted\") VALUES (:p0, :p1, 0)", _webUser, _representative);
        }

        /// <summary>
        /// UserId 0 with a PatientId addresses a patient instead of a staff user, as the
        /// patient-inbox test does.
        /// </summary>
        private static NewRecipient User(int id, DeliveryType delivery = DeliveryType.To, int patientId = 0) =>
            new NewRecipient { UserId = id, PatientId = patientId, RecipientType = RecipientType.User, DeliveryType = delivery };

        /// <summary>
        /// The list calls write back into this object. After a call, Page is clamped and TotalPages
        /// is filled, and the tests read both.
        /// </summary>
        private static ListParam Page(int page = 1, int itemsPerPage = 10) => new ListParam { Page = page, ItemsPerPage = itemsPerPage, OrderBy = "Date DESC" };

        /// <summary>
        /// Sends as urgent, with a fixed text and a time one minute back, on a connection of its
        /// own.
        /// </summary>
        private int Send(int from, string subject, string hash, params NewRecipient[] to) =>
            MessageRepository.SendMsg(Db.Connect(), from, subject, "Please check the margins.", true, DateTime.Now.AddMinutes(-1), hash, 0, to.ToList());

        [Fact]
        public void MessageIsSentListedAndRead()
        {
            var conn = Db.Connect();
            // The time two minutes back makes this message older than the ones Send makes. Under
            // "Date DESC" that puts it after them.
            int first = MessageRepository.SendMsg(conn, _a, "Crown prep 14", "Please check the margins.", true, DateTime.Now.AddMinutes(-2), "", 0,
                new List<NewRecipient> { User(_b), new NewRecipient { GroupId = _group, RecipientType = RecipientType.Group, DeliveryType = DeliveryType.Cc } });
            // The urgent flag makes the one new message count as both new and urgent.
            Assert.Equal(new[] { 1, 1 }, new[] { MessageRepository.CountNewMsgs(conn, _b), MessageRepository.CountNewUrgMsgs(conn, _b) });

            var inbox = Assert.Single(MessageRepository.GetInboxMsgList(conn, Page(), _b, -1, 0));
            // The To text shows the user as "last, first". The Cc text shows the group's
            // description, not its members.
            Assert.Equal(new object[] { first, "Crown prep 14", "Please check the margins.", _name + "Lindqvist, Sam", _name + " hygiene", "Ada", _a },
                new object[] { inbox.Id, inbox.Subject, inbox.Text, inbox.ToRecipientsText, inbox.CcRecipientsText, inbox.Sender.FirstName, inbox.Sender.UserId });
            Assert.Equal(first, Assert.Single(MessageRepository.GetUrgMsgList(conn, Page(), _b, 0)).Id);
            var detail = MessageRepository.GetMessageDetail(conn, 0, first);
            // The detail expands the group into its members, so _c shows up as a Cc recipient.
            // DoRecipientsDtoByMessageId below keeps the group as a single entry.
            Assert.Equal(new[] { _b, _c }, detail.Recipients.Select(r => r.User.Id));
            Assert.Equal(new[] { "To", "Cc" }, detail.Recipients.Select(r => r.DeliveryType.ToString()));
            var addressed = MessageRepository.DoRecipientsDtoByMessageId(conn, 0, first);
            Assert.Equal(new[] { "User", "Group" }, addressed.Select(r => r.RecipientType.ToString()));
            Assert.Equal(_group, addressed[1].Group.Id);
            Assert.Equal(2, MessageRepository.GetTotalRecipients(conn, first));

            MessageRepository.MarkMsgRead(conn, first, _b);
            // After a read the status is 1. A user with no row for a message reads as New, as the
            // last test shows.
            Assert.Equal((MessageStatus)1, MessageRepository.GetMsgStatusByUser(conn, first, _b));
            Assert.Equal(new[] { 0, 1 }, new[] { MessageRepository.CountNewMsgs(conn, _b), MessageRepository.CountTotalFolderMsgs(conn, _b, -1) });
            // The outbox's Unread counts recipients who have not yet read the message. _c has not,
            // so the count is 1.
            Assert.Equal(1, Assert.Single(MessageRepository.GetOutboxMsgList(conn, Page(), _a, -1, 0)).Unread);

            int second = Send(_a, "Impression", "", User(_b));
            // With two messages at one per page, asking for page 5 comes back clamped to page 2 of
            // 2. That last page holds the older first message.
            var page = Page(5, 1);
            Assert.Equal(first, Assert.Single(MessageRepository.GetInboxMsgList(conn, page, _b, -1, 0)).Id);
            Assert.Equal(new[] { 2, 2 }, new[] { page.Page, page.TotalPages });
            Assert.Equal(second, MessageRepository.GetInboxMsgList(conn, Page(1, 1), _b, -1, 0).Single().Id);
        }

        [Fact]
        public void MessageIsMovedToFoldersAndDeleted()
        {
            var conn = Db.Connect();
            string folder = "INSERT INTO UMSGFLD (\"User\", \"Folder\", \"FolderType\") VALUES (:p0, :p1, :p2) RETURNING \"UMsgFld\"";
            // FolderType 0 gives _b an inbox folder and 1 gives _a an outbox folder. GetFolderList
            // for _b is expected to return just the inbox folder.
            int lab = Db.Int(folder, _b, "Lab", 0), kept = Db.Int(folder, _a, "Kept", 1);
            Assert.Equal("Lab", Assert.Single(MessageRepository.GetFolderList(conn, _b)).Name);
            Assert.Equal(_a, MessageRepository.GetFolderDetail(conn, kept).UserId);

            // The subject goes in encrypted behind a prefix character, and the inbox list below
            // returns it as plain text. The message is not urgent and carries the sending hash
            // "h1".
            int message = MessageRepository.SendMsg(conn, _a, "\x06" + TELLELINEncrypt.Encrypt("Lab results", EncryptionMethod.AESKey), "", false,
                DateTime.Now.AddMinutes(-1), "h1", 0, new List<NewRecipient> { User(_b), User(_c) });
            MessageRepository.MoveInboxMsg(conn, message, _b, lab);
            // Moving the message puts _b's copy in the new folder and takes it out of folder 0.
            Assert.Equal(new[] { 1, 0 }, new[] { MessageRepository.CountTotalFolderMsgs(conn, _b, lab), MessageRepository.CountTotalFolderMsgs(conn, _b, 0) });
            Assert.Equal("Lab results", MessageRepository.GetInboxMsgList(conn, Page(), _b, lab, 0).Single().Subject);
            // With a hash that differs from the one the message was sent with, the move leaves the
            // outbox folder empty. Only "h1" moves it.
            MessageRepository.MoveOutboxMsg(conn, message, kept, "h2");
            Assert.Empty(MessageRepository.GetOutboxMsgList(conn, Page(), _a, kept, 0));
            MessageRepository.MoveOutboxMsg(conn, message, kept, "h1");
            Assert.Single(MessageRepository.GetOutboxMsgList(conn, Page(), _a, kept, 0));

            // This removes only _b's inbox copy; _c's still counts until the next step.
            MessageRepository.DeleteInboxMsg(conn, message, _b);
            Assert.Equal(0, MessageRepository.CountTotalFolderMsgs(conn, _b, -1));
            MessageRepository.DeleteMsgUnreadRecipients(conn, message);
            // The total of 1 shows that _b's row still counts after the inbox delete, while _c's
            // unread row is gone.
            Assert.Equal(new[] { 1, 0 }, new[] { MessageRepository.GetTotalRecipients(conn, message), MessageRepository.CountTotalFolderMsgs(conn, _c, -1) });
            MessageRepository.DeleteOutboxMsg(conn, message, "h1");
            Assert.Empty(MessageRepository.GetOutboxMsgList(conn, Page(), _a, -1, 0));
            // DeleteMsg removes the message itself, so the detail lookup then gives null.
            MessageRepository.DeleteMsg(conn, message);
            Assert.Null(MessageRepository.GetMessageDetail(conn, 0, message));
        }

        [Fact]
        public void WebUserHasTheMessagesOfThePatientItRepresents()
        {
            var conn = Db.Connect();
            int message = Send(_a, "Your appointment", "", User(0, patientId: _patient));
            // The representative sees the patient's new message through the patient counts but has
            // none through the staff count.
            Assert.Equal(new[] { 1, 0, 1 }, new[] { MessageRepository.CountNewMsgsPatient(conn, _representative, -1),
                MessageRepository.CountNewMsgs(conn, _representative), MessageRepository.CountTotalFolderMsgsPatient(conn, _representative, -1) });
            Assert.Equal(message, Assert.Single(MessageRepository.GetInboxPatientMsgList(conn, Page(), _representative, -1, 0)).Id);
            // The totals come back through out parameters: one message, still unread.
            MessageRepository.GetTotalInboxPatientMsg(conn, _representative, -1, 0, out int total, out int unread);
            Assert.Equal(new[] { 1, 1 }, new[] { total, unread });

            // Sent as _webUser with _representative as the responsible account. The outbox is then
            // listed under the representative, with SenderRespId and Sender.PatientId pointing
            // back to them.
            int reply = MessageRepository.SendMsg(conn, _webUser, "Re: Your appointment", "Thank you.", false, DateTime.Now.AddMinutes(-1), "",
                _representative, new List<NewRecipient> { User(_a) });
            var sent = Assert.Single(MessageRepository.GetOutboxPatientMsgList(conn, Page(), _representative, -1, 0));
            Assert.Equal(new[] { reply, _representative, _patient }, new[] { sent.Id, sent.SenderRespId, sent.Sender.PatientId });
            // The sender's last name resolves through the web account to the patient row.
            Assert.Equal("Rivera", MessageRepository.GetMessageDetail(conn, 0, reply).Sender.LastName);
        }

        [Fact]
        public void RecipientsAreFound()
        {
            var conn = Db.Connect();
            Send(_a, "Schedule", "", User(_b));
            // The enum casts pick the search field by number. _c has no _name prefix, so only _b
            // and _a are expected.
            Assert.Equal(new[] { _b, _a }, MessageRepository.SearchUsers(conn, Page(), (RecipientUserField)0, _name).Select(r => r.User.Id));
            Assert.Equal(_group, Assert.Single(MessageRepository.SearchGroups(conn, Page(), (RecipientGroupField)1, _name)).Group.Id);
            // Searching as _a returns the web account: its Id is _webUser, and PatientId leads to
            // the patient row.
            var patient = Assert.Single(MessageRepository.SearchPatients(conn, Page(), (RecipientPatientField)2, _name, _a)).User;
            Assert.Equal(new object[] { _webUser, _patient, "Rivera" }, new object[] { patient.Id, patient.PatientId, patient.LastName });
            Assert.Equal(new[] { "User", "User", "Group" }, MessageRepository.GetMatchingRecipientList(conn, _name).Select(r => r.RecipientType.ToString()));
            Assert.Contains(MessageRepository.GetGroupList(conn, new ListParam { OrderBy = "Description" }), r => r.Group.Id == _group);
            Assert.Equal(_name + "Okafor", MessageRepository.GetUserDetail(conn, _a).User.LastName);
            Assert.Equal(_name + " hygiene", MessageRepository.GetGroupDetail(conn, _group).Group.Description);
            // _a's only recent contact is _b, from the message sent at the start of this test.
            Assert.Equal(_b, Assert.Single(MessageRepository.GetRecentUsers(conn, _a, 5, "Name")).User.Id);
            // _c is in the id list but lacks the _name prefix, so only _b and _a come back,
            // ordered by "Last".
            var contacts = MessageRepository.DoContactSearch(conn, Page(), _patient, "", _name, 0, 0, 0, 1, _a + "," + _b + "," + _c, "Last");
            Assert.Equal(new[] { _b, _a }, contacts.Select(c => c.Id));
            Assert.Equal("Front desk", contacts[0].TypeDescription);
            Assert.Contains(MessageRepository.DoUserLevels(conn, _b), c => c.Id == _a && c.TypeDescription == "Front desk");
            // The id list carries a space and a trailing comma. Sorting makes the comparison
            // independent of the order the addresses come back in.
            Assert.Equal(new[] { "ada@clinic.test", "sam@clinic.test" }, MessageRepository.GetUsersEmailList(conn, _a + ", " + _b + ",").OrderBy(e => e));
        }

        [Fact]
        public void WhoMayWriteToWhomAndWhetherMessagesAreEncrypted()
        {
            var conn = Db.Connect();
            // Two extra users, one with MsgAccess 0 and one marked deleted, for the negative cases
            // below.
            int noAccess = Db.Int("INSERT INTO USERS (\"Logon\", \"Name\", \"Deleted\", \"Locked\", \"MsgAccess\") VALUES (:p0, 'Berg', 0, 0, 0) RETURNING \"User\"", Db.NewCode());
            int deleted = Db.Int("INSERT INTO USERS (\"Logon\", \"Name\", \"Deleted\", \"Locked\", \"MsgAccess\") VALUES (:p0, 'Moss', 1, 0, 1) RETURNING \"User\"", Db.NewCode());
            // In order: staff to staff, staff to web, web to staff and representative to
            // represented account are allowed. A sender without message access and a deleted
            // recipient are refused.
            Assert.Equal(new[] { true, true, true, true, false, false }, new[] { MessageRepository.CanSendMessageToUser(conn, _a, _b),
                MessageRepository.CanSendMessageToUser(conn, _a, _webUser), MessageRepository.CanSendMessageToUser(conn, _webUser, _a),
                MessageRepository.CanSendMessageToUser(conn, _representative, _webUser), MessageRepository.CanSendMessageToUser(conn, noAccess, _webUser),
                MessageRepository.CanSendMessageToUser(conn, _a, deleted) });
            Assert.Equal(new[] { true, false }, new[] { MessageRepository.CanSendMessageToPatient(conn, _a), MessageRepository.CanSendMessageToPatient(conn, noAccess) });

            // Adds the options row only when the table is empty, so the update below always has a
            // row to change.
            Db.Int("INSERT INTO AXIUMOPT (\"RegVal1\", \"MsgEncryption\") SELECT 'TEST', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM AXIUMOPT)");
            Db.Int("UPDATE AXIUMOPT SET \"MsgEncryption\" = 0");
            Assert.False(MessageRepository.GetMsgEncryptAxiumParam(conn));
        }

        [Fact]
        public void IdsThatDoNotExistGiveTheRepositorysEmptyResults()
        {
            var conn = Db.Connect();
            int missing = Db.NewId();
            Assert.Null(MessageRepository.GetMessageDetail(conn, 0, missing));
            Assert.Null(MessageRepository.GetFolderDetail(conn, missing));
            Assert.Null(MessageRepository.GetUserDetail(conn, missing));
            Assert.Null(MessageRepository.GetGroupDetail(conn, "NONE"));
            // An unknown message gives New, not an error.
            Assert.Equal(MessageStatus.New, MessageRepository.GetMsgStatusByUser(conn, missing, _b));
            Assert.Equal(0, MessageRepository.GetTimeZoneOffset(conn, missing));
            Assert.False(MessageRepository.CanSendMessageToUser(conn, _a, missing));
            var page = Page(3);
            Assert.Empty(MessageRepository.GetInboxMsgList(conn, page, missing, -1, 0));
            // Page 3 of an empty result comes back as page 1 with 0 total pages.
            Assert.Equal(new[] { 1, 0 }, new[] { page.Page, page.TotalPages });
        }
    }
}
