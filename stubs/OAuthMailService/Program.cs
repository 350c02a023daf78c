// Stand-in for the two outside services that CommonLib's EmailViaOAuth calls when part 019 sends
// mail by OAuth (mode 1), which no machine here reaches. It listens on 127.0.0.1 and does the work itself:
//   the sign-in service: a POST to /<tenant>/oauth2/v2.0/token (the path of the OAuthTokenEndpoint
//   setting's default) with the form fields grant_type=client_credentials, client_id, client_secret
//   and scope gives a bearer token (JSON access_token, token_type, expires_in) when the client id and
//   secret are the registered ones; any other client gets 401 invalid_client, another grant 400;
//   the mail web service: a POST to a path ending in /sendMail with "Authorization: Bearer <token>"
//   of a token it gave (for an hour) and the JSON body { message: { subject, body: { contentType,
//   content }, from: { emailAddress: { address, name } }, toRecipients: [ { emailAddress } ] },
//   saveToSentItems } keeps the message as <store>/NNNN.eml (headers, blank line, body) and answers
//   202; no valid token is 401, a message without recipients 400.
// Usage: mono OAuthMailService.exe <port> <client id> <client secret> <store folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OAuthMailService
{
	class Program
	{
		static string clientId, clientSecret, store;
		static readonly Dictionary<string, DateTime> tokens = new Dictionary<string, DateTime>();

		static int Main(string[] args)
		{
			if (args.Length < 4)
			{
				Console.Error.WriteLine("usage: OAuthMailService.exe <port> <client id> <client secret> <store folder>");
				return 2;
			}
			clientId = args[1];
			clientSecret = args[2];
			store = Directory.CreateDirectory(args[3]).FullName;
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/, store " + store);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					string path = context.Request.Url.AbsolutePath;
					string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
					if (context.Request.HttpMethod == "POST" && path.EndsWith("/oauth2/v2.0/token"))
						Token(context, HttpUtility.ParseQueryString(body));
					else if (context.Request.HttpMethod == "POST" && path.EndsWith("/sendMail"))
						SendMail(context, body);
					else
						Reply(context, 404, new { error = "NotFound", error_description = "No such service: " + path });
				}
				catch (Exception ex)
				{
					Console.WriteLine("error: " + ex.Message);
					Reply(context, 500, new { error = "ServerError", error_description = ex.Message });
				}
			}
		}

		static void Token(HttpListenerContext context, System.Collections.Specialized.NameValueCollection form)
		{
			if (form["grant_type"] != "client_credentials")
			{
				Console.WriteLine("token refused: grant " + form["grant_type"]);
				Reply(context, 400, new { error = "unsupported_grant_type", error_description = "Only client_credentials is supported." });
				return;
			}
			if (form["client_id"] != clientId || form["client_secret"] != clientSecret)
			{
				Console.WriteLine("token refused: client " + form["client_id"]);
				Reply(context, 401, new { error = "invalid_client", error_description = "Unknown client or wrong secret." });
				return;
			}
			string token = Convert.ToBase64String(Guid.NewGuid().ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray());
			tokens[token] = DateTime.UtcNow.AddHours(1);
			Console.WriteLine("token given to " + clientId + " for " + form["scope"]);
			Reply(context, 200, new { token_type = "Bearer", expires_in = 3600, access_token = token });
		}

		static void SendMail(HttpListenerContext context, string body)
		{
			string authorization = context.Request.Headers["Authorization"] ?? "";
			string token = authorization.StartsWith("Bearer ") ? authorization.Substring(7) : "";
			if (!tokens.TryGetValue(token, out DateTime expires) || expires < DateTime.UtcNow)
			{
				Console.WriteLine("mail refused: no valid token");
				Reply(context, 401, new { error = "InvalidAuthenticationToken", error_description = "A token of this service is required." });
				return;
			}
			JToken message = JObject.Parse(body)["message"];
			JToken[] to = message?["toRecipients"]?.ToArray() ?? new JToken[0];
			if (to.Length == 0)
			{
				Console.WriteLine("mail refused: no recipients");
				Reply(context, 400, new { error = "ErrorInvalidRecipients", error_description = "The message has no recipients." });
				return;
			}
			string file = Path.Combine(store, (Directory.GetFiles(store, "*.eml").Length + 1).ToString("D4") + ".eml");
			File.WriteAllText(file, "From: " + Address(message["from"]) + "\r\nTo: " + string.Join(", ", to.Select(Address))
				+ "\r\nSubject: " + message["subject"] + "\r\nDate: " + DateTime.Now.ToString("R")
				+ "\r\nContent-Type: " + ((string)message["body"]?["contentType"] == "HTML" ? "text/html" : "text/plain") + "; charset=utf-8\r\n\r\n"
				+ message["body"]?["content"] + "\r\n", new UTF8Encoding(false));
			Console.WriteLine("mail kept: " + file);
			context.Response.StatusCode = 202;
			context.Response.Close();
		}

		/// <summary>An emailAddress object as "name &lt;address&gt;", or the address alone.</summary>
		static string Address(JToken recipient)
		{
			string name = (string)recipient?["emailAddress"]?["name"], address = (string)recipient?["emailAddress"]?["address"];
			return string.IsNullOrEmpty(name) ? address : "\"" + name + "\" <" + address + ">";
		}

		static void Reply(HttpListenerContext context, int status, object json)
		{
			byte[] body = new UTF8Encoding(false).GetBytes(JsonConvert.SerializeObject(json));
			context.Response.StatusCode = status;
			context.Response.ContentType = "application/json; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}
}
