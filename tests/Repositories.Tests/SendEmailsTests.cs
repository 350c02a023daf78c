/*
 * Sends mail through the OAuth mode of MessageRepository.SendEmails to a local mail service
 * process and checks what the service stored. The test writes a config file holding the token
 * endpoint setting. It starts the service with a port, client id, secret and store folder, then
 * runs Send in a separate application domain that uses that config file. Send passes its results
 * back through the domain's data slots. The test then polls the store folder for the kept file
 * before checking its headers and body.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using CommonLib.DataTransferObject;
using CommonLib.Email;
using TELLELIN.Communication.Repository;
using Xunit;

namespace Repositories.Tests
{
    /// <summary>
    /// Part 019's e-mail by OAuth (SendEmails, mode 1) through the stand-in stubs/OAuthMailService,
    /// started on 127.0.0.1:OAUTH_MAIL_PORT (default 8363). The mail is sent in an application domain
    /// whose config file holds the token address setting, as a program's would.
    /// </summary>
    public class SendEmailsTests
    {
        private static readonly string Port = Environment.GetEnvironmentVariable("OAUTH_MAIL_PORT") ?? "8363";

        [Fact]
        public void MailByOAuthIsKeptByTheMailService()
        {
            // A fresh temporary folder per run keeps the store empty at the start; the finally
            // block deletes it.
            string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sendemails-" + Guid.NewGuid().ToString("N"))).FullName;
            string store = Path.Combine(root, "store"), config = Path.Combine(root, "mail.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"OAuthTokenEndpoint\" value=\"http://127.0.0.1:" + Port
                + "/{0}/oauth2/v2.0/token\" /></appSettings></configuration>");
            string bin = Path.GetDirectoryName(typeof(SendEmailsTests).Assembly.Location);
            // The service runs under mono from the test's output folder. Its arguments are the
            // port, client id, secret and store path, and the correct secret is the one Send
            // switches to.
            using (var service = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(bin, "OAuthMailService.exe")}\" {Port} test-client test-secret \"{store}\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                try
                {
                    // Reading the service's first line waits until it reports listening before any
                    // mail is sent.
                    Assert.StartsWith("Listening", service.StandardOutput.ReadLine());
                    // ApplicationBase points at the test's output folder so the domain loads the
                    // same assemblies. ConfigurationFile makes the domain's configuration reads
                    // find the endpoint setting.
                    AppDomain mail = AppDomain.CreateDomain("mail", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = config });
                    mail.SetData("url", "http://127.0.0.1:" + Port + "/sendMail");
                    mail.DoCallBack(Send);
                    // The send with the wrong secret is expected to return false; SendEmails is
                    // expected to return true.
                    Assert.Equal(new object[] { false, true }, new[] { mail.GetData("wrong secret"), mail.GetData("returned") });
                    // Polls up to 100 times at 200 ms, about 20 seconds, since the file may appear
                    // after the call returns.
                    for (int i = 0; i < 100 && !Directory.EnumerateFiles(store).Any(); i++)
                    {
                        Thread.Sleep(200);
                    }
                    // Exactly one file is expected, so the refused message must not have been
                    // stored.
                    string kept = File.ReadAllText(Assert.Single(Directory.GetFiles(store)));
                    Assert.Contains("To: \"Sam Lindqvist\" <sam@clinic.test>, li@clinic.test\r\nSubject: Crown back\r\n", kept);
                    Assert.EndsWith("\r\n\r\n<p>The crown is back.</p>\r\n", kept);
                }
                finally
                {
                    // The service is killed and awaited even when an assertion fails, so its port
                    // and files are released.
                    service.Kill();
                    service.WaitForExit();
                    Directory.Delete(root, true);
                }
            }
        }

        /// <summary>Runs in the mail domain: a wrong secret straight through EmailViaOAuth, then SendEmails.</summary>
        private static void Send()
        {
            var oauth = new OAuthSettingsDto { ClientID = "test-client", TenantID = "clinic", ClientSecret = "wrong", Scope = "mail.send",
                WebServiceURL = (string)AppDomain.CurrentDomain.GetData("url") };
            AppDomain.CurrentDomain.SetData("wrong secret", new EmailViaOAuth().SendEmail(oauth.ClientID, oauth.TenantID, oauth.ClientSecret, oauth.Scope,
                oauth.WebServiceURL, "frontdesk@clinic.test", "Front desk", "li@clinic.test", "Refused", "Not kept.", false));
            // The same settings object is reused with the correct secret.
            oauth.ClientSecret = "test-secret";
            var smtp = new SmtpSettingsDto();
            // Adding one comma-separated string to To gives two addresses, and the named one keeps
            // its display name in the stored header.
            var messages = new List<MailMessage> { new MailMessage { From = new MailAddress("frontdesk@clinic.test", "Front desk"),
                To = { "Sam Lindqvist <sam@clinic.test>, li@clinic.test" }, Subject = "Crown back", Body = "<p>The crown is back.</p>", IsBodyHtml = true } };
            // The final argument 1 selects the OAuth route, so the empty SMTP settings are not
            // needed.
            AppDomain.CurrentDomain.SetData("returned", MessageRepository.SendEmails(Db.Connect(), ref messages, ref smtp, ref oauth, 1));
        }
    }
}
