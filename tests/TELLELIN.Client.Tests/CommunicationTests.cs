/*
 * Runs the messenger client end to end against the test database. The constructor makes sure an
 * options row exists and turns message encryption on, and helpers add a user, build a client
 * audited as that user and list the first page of a folder. The test writes a message as one user
 * and checks the raw MESSAGE row. It then reads and marks the message as the recipient, checks the
 * sender's folders, and finally alters the stored text to see what the detail call returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.Enum.Clinic.UserAccounts;
using DataModel.Enum.Common;
using DataModel.Enum.Communication.Messenger;
using Xunit;
using static TestSupport.TestDb;
using MessengerClient = axiUmTELLELIN.Client.Communication;

namespace TELLELIN.Client.Tests
{
    /// <summary>
    /// The messenger as part 004's pages use it through the messenger client, against the clinic
    /// database that tests/pg.sh makes (data source from DAL_TEST_DATA_SOURCE, default
    /// 127.0.0.1:54329/dal_test), with message encryption switched on. Each test adds its own users.
    /// </summary>
    public class CommunicationTests
    {
        public CommunicationTests()
        {
            // The insert runs only when AXIUMOPT is empty, so repeated runs keep one options row,
            // and the update below then changes whichever row is there.
            Query("INSERT INTO AXIUMOPT (\"RegVal1\", \"EncryptionMethod\") SELECT 'TEST', 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM AXIUMOPT)");
            // xUnit builds a new instance for each test, so encryption is switched on before every
            // test, whatever an earlier run left behind.
            Query("UPDATE AXIUMOPT SET \"MsgEncryption\" = 1");
        }

        private static int AddUser(string name)
        {
            // "M" plus the first 12 hex digits of a new GUID gives a 13-character logon that
            // differs on each call, so reruns never collide with users already stored.
            string logon = "M" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // RETURNING hands back the generated "User" key in the first cell. That key is the id
            // that clients, recipients and folder searches use.
            return Convert.ToInt32(Query("INSERT INTO USERS (\"Logon\", \"Name\", \"First\", \"Level\", \"Deleted\", \"Locked\", \"MsgAccess\") " +
                "VALUES (:p0, :p1, 'Sam', 1, 0, 0, 1) RETURNING \"User\"", logon, name).Rows[0][0]);
        }

        private static MessengerClient Client(int userId)
        {
            var client = new MessengerClient(false);
            client.Init(new DBCredentialsDto { Version = 690 }, ConnectionString);
            // The audit parameters tie what the client then does to the given user id, so each
            // helper call needs the id of the user acting.
            client.SetAuditLogParameters(new AuditLogParamDto { UserId = userId, Application = CallingApplication.FacultyModuleWeb });
            return client;
        }

        private static List<MessageDto> Folder(MessengerClient client, int userId, FolderType folderType)
        {
            // Only page 1 with 20 items is requested. This is enough because each test's users are
            // new and hold few messages.
            var search = new MessageSearchDto { Paging = new PagingDto { IsPaged = true, ItemsPerPage = 20, Page = 1 }, MessengerSearchMode = MessengerSearchMode.RecInfoTruncBody, BodyLength = 100 };
            search.Folder.UserId = userId;
            search.Folder.FolderType = folderType;
            var folders = new List<FolderDto>();
            var state = new UserMessengerStateDto { UserMessengerState = UserMessengerState.WebmUser };
            // The search, folders and state are passed by ref and may be replaced, but only the
            // returned list is used here.
            return client.GetMessages(ref search, ref folders, ref state);
        }

        [Fact]
        public void MessageIsStoredEncryptedReachesTheInboxIsReadAndShowsInTheOutbox()
        {
            int sender = AddUser("Okafor"), recipient = AddUser("Lindqvist");
            var message = new MessageDto
            {
                Sender = new UserDto { Id = sender, UserType = UserType.Normal },
                Subject = "Crown prep 14",
                Text = "Please check the margins before the impression.",
                ToRecipientsText = "Lindqvist, Sam",
                MessageStatus = MessageStatus.Send,
                SentDateTime = DateTime.Now.AddMinutes(-1)
            };
            message.Recipients.Add(new RecipientDto { RecipientType = RecipientType.User, DeliveryType = DeliveryType.To, User = new UserDto { Id = recipient, UserType = UserType.Provider } });
            using (var client = Client(sender))
            {
                // The write takes the verification result, so verification has to run first, and
                // the test requires that it reports no errors.
                VerificationDto verification = client.VerifyMessage(message, DataOperation.Add);
                Assert.Empty(verification.Errors);
                // The message is passed by ref, and afterwards message.Id holds the stored id that
                // every later query uses.
                Assert.True(client.WriteMessage(ref message, DataOperation.Add, verification));
            }

            DataRow stored = Query("SELECT \"Subject\", \"TEXT\", \"HashValue\" FROM MESSAGE WHERE \"Message\" = :p0", message.Id).Rows[0];
            // The raw column must start with this character and the text must not contain a plain
            // word, so the stored values cannot be the text as written.
            Assert.StartsWith("\u0006", stored["Subject"].ToString());
            Assert.DoesNotContain("margins", stored["TEXT"].ToString());
            Assert.NotEmpty(stored["HashValue"].ToString());

            using (var client = Client(recipient))
            {
                // Single fails if the message is missing from the inbox or listed more than once.
                MessageDto listed = Folder(client, recipient, FolderType.Inbox).Single(m => m.Id == message.Id);
                Assert.Equal(MessageStatus.Unread, listed.MessageStatus);
                Assert.Equal(sender, listed.Sender.Id);

                MessageDto detail = client.GetMessageDetail(message.Id);
                Assert.Equal("Crown prep 14", detail.Subject);
                Assert.Equal("Please check the margins before the impression.", detail.Text);

                // Re-listing after the call shows the status moving from Unread to Read.
                client.MarkAsRead(message.Id, recipient);
                Assert.Equal(MessageStatus.Read, Folder(client, recipient, FolderType.Inbox).Single(m => m.Id == message.Id).MessageStatus);
            }
            using (var client = Client(sender))
            {
                // A sent message appears only in the sender's outbox, never in the sender's inbox.
                Assert.Contains(Folder(client, sender, FolderType.Outbox), m => m.Id == message.Id);
                Assert.DoesNotContain(Folder(client, sender, FolderType.Inbox), m => m.Id == message.Id);
            }

            // A stored text that no longer matches its hash is not shown.
            Query("UPDATE MESSAGE SET \"TEXT\" = \"Subject\" WHERE \"Message\" = :p0", message.Id);
            using (var client = Client(recipient))
            {
                // The detail call returns this fixed notice in place of the text rather than
                // failing.
                Assert.Equal("This message has become corrupted. Please contact your administrator.", client.GetMessageDetail(message.Id).Text);
            }
        }
    }
}
