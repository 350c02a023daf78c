/*
 * Drives the site's message pages through a Browser, usually signing in as one user to send and
 * then as another in a fresh Browser to check the lists, so most tests span two sessions over the
 * same database rows. Send posts the compose form with the recipient fields filled in. MessageId
 * and Subjects scrape the list HTML to find rows by subject. The constructor runs ApptRows.Insert
 * before every test, because xUnit creates a new instance of the class for each test. Tests that
 * need an extra user or setting add it through TestDb first.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using TestSupport;
using Xunit;

namespace FacultyModule.Tests
{
    /// <summary>
    /// The message jobs of part 004 (compose, the lists, reading, moving, deleting) through the
    /// hosted site, between instructor 1001 (apptinst) and user 1002 (msgpeer, folder 1081 "Chairs").
    /// </summary>
    [Collection(SiteFixture.Collection)]
    public class MessageTests
    {
        /// <summary>
        /// The inbox list; a folder is opened by adding a Base64 FolderID to this same URL, as
        /// later tests do.
        /// </summary>
        private const string Inbox = "/iPad/MessageList.aspx?s=MessageInboxList";
        /// <summary>
        /// Compose with a=C; the reply test below opens the same page with a=R and a MessageID
        /// instead.
        /// </summary>
        private const string Compose = "/iPad/MessageCompose.aspx?s=MessageInboxList&a=C";

        public MessageTests()
        {
            // Runs once per test, since xUnit builds a new MessageTests instance for each test.
            ApptRows.Insert();
        }

        /// <summary>Sends a message from the compose page with the recipient fields its recipients window fills.</summary>
        private static Page Send(Browser browser, Page compose, string recipient, string subject, string text)
        {
            // The To field gets only the text before the first "[us]", and the All field gets the
            // whole recipient value; each ends in "[is]". For "1002[us]U[us]..." the To field is
            // "1002[is]", which is the form the reply page fills in for its sender.
            return browser.Post(compose, "RecipientListToFieldComp=" + recipient.Split(new[] { "[us]" }, StringSplitOptions.None)[0] + "[is]",
                "RecipientListAllFieldComp=" + recipient + "[is]", "SubjectInput=" + subject, "MessageTextInput=" + text, "myButton=Send");
        }

        /// <summary>The id of the listed message with the subject (its check box's value).</summary>
        private static string MessageId(string list, string subject)
        {
            // Splits the list at each check box's value attribute and drops the text before the
            // first one. Each remaining piece starts with a message id, read up to the closing
            // quote, and runs to the next check box, so the subject must follow its own box in the
            // markup. SingleOrDefault gives null when no row has the subject and throws if two
            // rows do, so subjects must be unique within a list.
            return list.Split(new[] { "name=\"messageCheckBox\" value=\"" }, StringSplitOptions.None).Skip(1)
                .Where(row => row.Contains(">" + subject + "<")).Select(row => row.Substring(0, row.IndexOf('"'))).SingleOrDefault();
        }

        [Fact]
        public void AMessageComposedToAnotherUserIsInTheirInboxAndTheSendersSentList()
        {
            using (var browser = new Browser())
            {
                // The recipients window lists users by their audit ids, which every user of a clinic
                // database has; the other tests' users are given theirs.
                TestDb.Exec("UPDATE users SET \"Audit\" = \"User\" WHERE \"Audit\" IS NULL");
                browser.SignIn("apptinst");
                var compose = browser.Get(Compose);
                // The recipients window finds the user by last name.
                var found = browser.AsyncClick(compose, "SearchUpdatePanel", "SearchButton",
                    Browser.Field(compose, "KeywordField") + "=Peer", Browser.Field(compose, "RecipientUserDropDown") + "=LastName").Body;
                // Takes the first option value that starts with "1002[us]U" and runs to the
                // closing quote, then HTML-decodes it, because the attribute text may hold
                // entities.
                var recipient = System.Net.WebUtility.HtmlDecode(Regex.Match(found, "value=\"(1002\\[us\\]U[^\"]*)\"").Groups[1].Value);
                Assert.StartsWith("1002[us]U[us]", recipient);

                // A good send answers with a redirect to the inbox, so the test checks Location
                // rather than a page body.
                var sent = Send(browser, compose, recipient, "Chair 2 is free", "Please take chair 2.");
                Assert.Equal("/iPad/MessageList.aspx?s=MessageInboxList", sent.Location);
                var outbox = browser.Get("/iPad/MessageList.aspx?s=MessageSentList").Body;
                Assert.NotNull(MessageId(outbox, "Chair 2 is free"));
                Assert.Contains(">Mark Peer<", outbox);
            }
            // A new Browser carries no cookies, so this sign-in is a separate session for the
            // recipient.
            using (var browser = new Browser())
            {
                browser.SignIn("msgpeer");
                var inbox = browser.Get(Inbox).Body;
                Assert.NotNull(MessageId(inbox, "Chair 2 is free"));
                Assert.Contains(">Ivy Instructor<", inbox);
            }
        }

        [Fact]
        public void AMessageReadsMovesToAFolderAndDeletes()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("apptinst");
                // The recipient value is written out in full here rather than taken from the
                // recipients window, so this test does not depend on the search.
                Assert.Equal("/iPad/MessageList.aspx?s=MessageInboxList", Send(browser, browser.Get(Compose), "1002[us]U[us]TWFyaw==[us]UGVlcg==", "Instruments ready", "Tray 4 is sterilised.").Location);
            }
            using (var browser = new Browser())
            {
                browser.SignIn("msgpeer");
                var inbox = browser.Get(Inbox);
                var id = MessageId(inbox.Body, "Instruments ready");
                // Everything before the message's check box; the last "<div" in it opens that
                // message's row, whose class tells new from read.
                var row = inbox.Body.Split(new[] { "name=\"messageCheckBox\" value=\"" + id + "\"" }, StringSplitOptions.None)[0];
                Assert.Contains("rowDivMsgNew", row.Substring(row.LastIndexOf("<div", StringComparison.Ordinal)));

                // Reading marks it read; a reply starts with its sender and subject.
                var encoded = Browser.Base64(id);
                // The id travels Base64-encoded as Message; FolderID is left empty for the inbox.
                var view = browser.Get("/iPad/MessageView.aspx?s=MessageInboxList&FolderID=&Message=" + encoded);
                Assert.Contains("Tray 4 is sterilised.", view.Body);
                inbox = browser.Get(Inbox);
                row = inbox.Body.Split(new[] { "name=\"messageCheckBox\" value=\"" + id + "\"" }, StringSplitOptions.None)[0];
                Assert.Contains("rowDivMsgRead", row.Substring(row.LastIndexOf("<div", StringComparison.Ordinal)));
                var reply = browser.Get("/iPad/MessageCompose.aspx?s=MessageInboxList&a=R&MessageID=" + encoded);
                Assert.Equal("Re: Instruments ready", Browser.FormFields(reply.Body)["SubjectInput"]);
                Assert.Equal("1001[is]", Browser.FormFields(reply.Body)["RecipientListToFieldComp"]);

                // The move window lists the folder; moving takes the message out of the inbox into it.
                var folders = browser.Get("/iPad/MessageMove.aspx?s=MessageInboxList").Body;
                Assert.Contains("submitMessages('Move', 1081)", folders);
                Assert.Contains(">Chairs<", folders);
                // Posts the list with the message checked, submitType Move and moveTo 1081, the
                // folder id that the move window's link names.
                inbox = browser.Post(inbox, "messageCheckBox=" + id, Browser.Field(inbox, "submitType") + "=Move", Browser.Field(inbox, "moveTo") + "=1081");
                Assert.Null(MessageId(inbox.Body, "Instruments ready"));
                // The message keeps its id after the move, and the folder is read through the
                // inbox URL with the folder's Base64 id.
                var folder = browser.Get(Inbox + "&FolderID=" + Browser.Base64(1081));
                Assert.Equal(id, MessageId(folder.Body, "Instruments ready"));

                // Deleting from the folder must leave the message in neither the folder nor the
                // inbox, which the next two asserts check.
                folder = browser.Post(folder, "messageCheckBox=" + id, Browser.Field(folder, "submitType") + "=Delete");
                Assert.Null(MessageId(folder.Body, "Instruments ready"));
                Assert.Null(MessageId(browser.Get(Inbox).Body, "Instruments ready"));
            }
        }

        [Fact]
        public void ASortHeaderInAPartialPostbackReloadsTheInbox()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("apptinst");
                // An empty panel name with the NameHeader target makes a partial postback. A
                // server error in such a response can arrive as an "|error|" entry with status OK,
                // so the body is checked as well as the status.
                var sorted = browser.AsyncClick(browser.Get(Inbox), "", "NameHeader");
                Assert.Equal(System.Net.HttpStatusCode.OK, sorted.Status);
                Assert.DoesNotContain("|error|", sorted.Body);
            }
        }

        /// <summary>
        /// With two messages a page, the date header's second click sorts the inbox oldest first
        /// across the pages, and the subject header's first click from A to Z: page 1 holds the
        /// first two, page 2 the last.
        /// </summary>
        [Fact]
        public void AnAscendingSortOrdersTheWholeInboxBeforePaging()
        {
            // Adds a user only to receive three messages, with Audit set to its own id so the user
            // is listed the same way as the others.
            TestDb.Exec("INSERT INTO users (\"User\", \"Logon\", \"Password\", \"First\", \"Name\", \"Level\", \"Deleted\", \"Locked\", \"PINLocked\", \"IsInstructor\", \"ApproveCompTx\", \"ApproveNotes\", \"Audit\") VALUES (1005, 'msgsort', 'E5E9FA1BA31ECD1AE84F75CAAA474F3A663F05F4', 'Sara', 'Sorter', 1, 0, 0, 0, 1, 1, 1, 1005)");
            // A per-user MaxRows setting of 2 makes the inbox show two messages a page, so three
            // messages span two pages.
            TestDb.Exec("INSERT INTO fsetting (\"User\", \"Key\", \"Scope\", \"SettingType\", \"Value\") VALUES (1005, 'FP.User.MaxRows', 1, 1, '2')");
            using (var browser = new Browser())
            {
                browser.SignIn("apptinst");
                foreach (var subject in new[] { "Sorted 1", "Sorted 2", "Sorted 3" })
                {
                    // Sent in the order 1, 2, 3, so "Sorted 1" is the oldest message.
                    Send(browser, browser.Get(Compose), "1005[us]U[us]" + Browser.Base64("Sara") + "[us]" + Browser.Base64("Sorter"), subject, "In order.");
                }
            }
            using (var browser = new Browser())
            {
                browser.SignIn("msgsort");
                var inbox = browser.Get(Inbox);
                // The default list is newest first, so page 1 holds 3 and then 2.
                Assert.Equal(new[] { "Sorted 3", "Sorted 2" }, Subjects(inbox.Body));
                foreach (var header in new[] { "DateHeader=Received", "SubjectHeader=Subject" })
                {
                    // Each header string is split into the control name, which Browser.Field maps
                    // to its posted form name, and the value the header button sends. Both posts
                    // start from the default inbox page, so each one is a single sort step from
                    // newest first.
                    var ascending = browser.Post(inbox, Browser.Field(inbox, header.Split('=')[0]) + "=" + header.Split('=')[1]);
                    Assert.Equal(new[] { "Sorted 1", "Sorted 2" }, Subjects(ascending.Body));
                    // Page 2 is posted from the sorted page and keeps its order. The third message
                    // can land there only if the sort covers the whole inbox rather than just the
                    // page shown.
                    Assert.Equal(new[] { "Sorted 3" }, Subjects(browser.Post(ascending, Browser.Field(ascending, "currentPage") + "=2").Body));
                }
            }
        }

        private static string[] Subjects(string list)
        {
            // Keeps only the test's "Sorted n" subjects, in page order.
            return Regex.Matches(list, ">(Sorted \\d)<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void BackFromAMessageInAFolderReturnsToThatFolder()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("apptinst");
                Assert.Equal("/iPad/MessageList.aspx?s=MessageInboxList", Send(browser, browser.Get(Compose), "1002[us]U[us]TWFyaw==[us]UGVlcg==", "Gloves restocked", "Drawer 3.").Location);
            }
            using (var browser = new Browser())
            {
                browser.SignIn("msgpeer");
                var inbox = browser.Get(Inbox);
                var id = MessageId(inbox.Body, "Gloves restocked");
                browser.Post(inbox, "messageCheckBox=" + id, Browser.Field(inbox, "submitType") + "=Move", Browser.Field(inbox, "moveTo") + "=1081");
                // FolderID is escaped because Base64 text can hold "+", "/" and "=", which carry
                // meaning in a query string.
                var view = browser.Get("/iPad/MessageView.aspx?s=MessageInboxList&FolderID=" + Uri.EscapeDataString(Browser.Base64(1081)) + "&Message=" + Browser.Base64(id));
                // Finds the view page's link back to a message list, the one ending in
                // PageRefresh=1, and decodes entities such as "&amp;" in it.
                var back = System.Net.WebUtility.HtmlDecode(Regex.Match(view.Body, "href=\"([^\"]*MessageList\\.aspx[^\"]*PageRefresh=1)\"").Groups[1].Value);
                // A relative href is resolved against /iPad/. Finding the message there shows that
                // the back link keeps the folder.
                Assert.Equal(id, MessageId(browser.Get(back.StartsWith("/") ? back : "/iPad/" + back).Body, "Gloves restocked"));
            }
        }
    }
}
