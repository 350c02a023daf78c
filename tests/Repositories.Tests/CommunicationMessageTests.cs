/*
 * Inserts a staff sender, a folder and a sent message whose HashValue does not match its text. It
 * then moves and deletes the message through MessageRepository. Finally it checks that the row is
 * still stored, now in the folder and flagged as deleted, with its subject, text and hash
 * unchanged.
 */
using DataModel.DataTransferObject.Communication.Messenger;
using TELLELIN.Communication.Repository;
using Xunit;

namespace Repositories.Tests
{
    /// <summary>
    /// Part 019's sent messages: a staff sender's message whose stored hash does not match its text.
    /// </summary>
    public class CommunicationMessageTests
    {
        [Fact]
        public void SentMessageThatFailsTheHashCheckKeepsItsTextWhenMovedAndDeleted()
        {
            var conn = Db.Connect();
            // NewCode gives the sender a logon unlikely to clash with other runs. MsgAccess is set
            // to 1.
            int sender = Db.Int("INSERT INTO USERS (\"Logon\", \"Name\", \"First\", \"Deleted\", \"Locked\", \"MsgAccess\") " +
                "VALUES (:p0, 'Okafor', 'Ada', 0, 0, 1) RETURNING \"User\"", Db.NewCode());
            int folder = Db.Int("INSERT INTO UMSGFLD (\"User\", \"Folder\", \"FolderType\") VALUES (:p0, 'Kept', 1) RETURNING \"UMsgFld\"", sender);
            int message = Db.Int("INSERT INTO MESSAGE (\"Message\", \"Date\", \"Time\", \"Sender\", \"Subject\", \"text\", \"Deleted\", \"IsPriority\", \"UMsgFld\", " +
                "\"IsAutoReply\", \"HashValue\", \"SendEMail\", \"EMailType\", \"EMailStatus\") " +
                "VALUES (:p0, date_trunc('day', localtimestamp), 600, :p1, 'Lab results', 'The crown is back.', 0, 0, 0, 0, 'stale', 0, 0, 0) RETURNING \"Message\"",
                Db.NewId(), sender);

            // Sender = { Id = sender } sets Id on the Sender object the DTO already holds; it does
            // not create a new one.
            Assert.True(MessageRepository.MoveSentMessage(conn, new FolderDto { Id = folder }, new MessageDto { Id = message, Sender = { Id = sender } }));
            Assert.True(MessageRepository.DeleteSentMessage(conn, sender, new MessageDto { Id = message }));

            // Deleting only sets the flag: the row stays and keeps the folder it was moved to.
            Assert.Equal(folder, Db.Int("SELECT \"UMsgFld\" FROM MESSAGE WHERE \"Message\" = :p0 AND \"Deleted\" = 1", message));
            Assert.Equal(1, Db.Int("SELECT count(*) FROM MESSAGE WHERE \"Message\" = :p0 AND \"Subject\" = 'Lab results' " +
                "AND \"text\" = 'The crown is back.' AND \"HashValue\" = 'stale'", message));
        }
    }
}
