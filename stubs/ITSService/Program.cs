// Stand-in for the clearing-house web service that part 015 calls, which can't be had. It answers
// the SOAP 1.1 calls of part 015's proxy on 127.0.0.1 and does the work itself:
//   users.txt in the store folder holds one "user=password" line per account;
//   PutFile stores the sent file in <store>/<user>/<MessageType>/ and GetFile hands back (and
//   removes) the oldest file there, so a sent batch or a reply file dropped there can be fetched.
// Usage: mono ITSService.exe <port> <store folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace ITSService
{
	class Program
	{
		const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
		const string ServiceNamespace = "http://tempuri.org/";

		// Error codes the service returns; 0 is success.
		const int BadLogin = 1, BadNewPassword = 2, NoFile = 3, BadFileData = 4, EmptyRequest = 5;

		static string store;

		static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: ITSService.exe <port> <store folder>");
				return 2;
			}
			store = Path.GetFullPath(args[1]);
			Directory.CreateDirectory(store);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/ITS/itsws.asmx, store " + store);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					Handle(context);
				}
				catch (Exception ex)
				{
					Console.WriteLine("error: " + ex.Message);
					Reply(context, 500, Fault(ex.Message));
				}
			}
		}

		static void Handle(HttpListenerContext context)
		{
			XmlDocument request = new XmlDocument();
			request.Load(context.Request.InputStream);
			XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
			ns.AddNamespace("soap", SoapNamespace);
			XmlElement call = request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
			if (call == null)
			{
				Reply(context, 500, Fault("No SOAP body"));
				return;
			}
			Func<string, string> arg = name => call.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == name).Select(e => e.InnerText).FirstOrDefault() ?? string.Empty;
			string user = arg("UserID");
			KeyValuePair<int, string> result;
			if (!new[] { "Authenticate", "ChangePassword", "SendRequest", "PutFile", "GetFile" }.Contains(call.LocalName))
			{
				Reply(context, 500, Fault("Unknown call " + call.LocalName));
				return;
			}
			if (!CheckLogin(user, arg("Password")))
				result = Result(BadLogin, "Invalid user ID or password");
			else if (call.LocalName == "Authenticate")
				result = Result(0, "User " + user + " authenticated");
			else if (call.LocalName == "ChangePassword")
				result = ChangePassword(user, arg("NewPassword"));
			else if (call.LocalName == "SendRequest")
				result = SendRequest(arg("MessageType"), arg("Request"));
			else if (call.LocalName == "PutFile")
				result = PutFile(user, arg("MessageType"), arg("FileData"));
			else
				result = GetFile(user, arg("MessageType"));
			// SendRequest answers in base64 whatever the outcome.
			string response = call.LocalName == "SendRequest" && result.Key == BadLogin
				? Convert.ToBase64String(Encoding.UTF8.GetBytes(result.Value)) : result.Value;
			Console.WriteLine(call.LocalName + " " + user + ": " + result.Key);
			Reply(context, 200, Envelope(call.LocalName, result.Key, response));
		}

		static KeyValuePair<int, string> Result(int code, string text)
		{
			return new KeyValuePair<int, string>(code, text);
		}

		static string UsersFile
		{
			get { return Path.Combine(store, "users.txt"); }
		}

		static Dictionary<string, string> ReadUsers()
		{
			Dictionary<string, string> users = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			if (File.Exists(UsersFile))
			{
				foreach (string line in File.ReadAllLines(UsersFile))
				{
					int eq = line.IndexOf('=');
					if (eq > 0)
						users[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
				}
			}
			return users;
		}

		static bool CheckLogin(string user, string password)
		{
			string stored;
			return user.Length > 0 && ReadUsers().TryGetValue(user, out stored) && stored == password;
		}

		static KeyValuePair<int, string> ChangePassword(string user, string newPassword)
		{
			if (newPassword.Trim().Length == 0 || newPassword.Contains("\n"))
				return Result(BadNewPassword, "The new password is not valid");
			Dictionary<string, string> users = ReadUsers();
			users[user] = newPassword.Trim();
			File.WriteAllLines(UsersFile, users.Select(u => u.Key + "=" + u.Value).ToArray());
			return Result(0, "Password changed for " + user);
		}

		// Real-time requests: the answer (base64 text) says what was received.
		static KeyValuePair<int, string> SendRequest(string messageType, string request)
		{
			string text = request.Length == 0
				? "The request for message type " + messageType + " is empty"
				: "Request for message type " + messageType + " received, " + request.Length + " characters";
			return Result(request.Length == 0 ? EmptyRequest : 0, Convert.ToBase64String(Encoding.UTF8.GetBytes(text)));
		}

		static string Mailbox(string user, string messageType)
		{
			string name = messageType.Length == 0 ? "default" : messageType;
			foreach (char c in Path.GetInvalidFileNameChars())
				name = name.Replace(c, '_');
			return Path.Combine(store, user, name);
		}

		static KeyValuePair<int, string> PutFile(string user, string messageType, string data)
		{
			byte[] bytes;
			try
			{
				bytes = Convert.FromBase64String(data);
			}
			catch (FormatException)
			{
				return Result(BadFileData, "The file data is not base64");
			}
			if (bytes.Length == 0)
				return Result(BadFileData, "The file is empty");
			string folder = Mailbox(user, messageType);
			Directory.CreateDirectory(folder);
			string name = DateTime.UtcNow.Ticks.ToString("D19") + ".zip";
			File.WriteAllBytes(Path.Combine(folder, name), bytes);
			return Result(0, "File " + name + " received, " + bytes.Length + " bytes");
		}

		static KeyValuePair<int, string> GetFile(string user, string messageType)
		{
			string folder = Mailbox(user, messageType);
			string oldest = Directory.Exists(folder)
				? Directory.GetFiles(folder).OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal).FirstOrDefault() : null;
			if (oldest == null)
				return Result(NoFile, "No file is waiting for message type " + messageType);
			byte[] bytes = File.ReadAllBytes(oldest);
			File.Delete(oldest);
			return Result(0, Convert.ToBase64String(bytes));
		}

		static string Envelope(string method, int code, string response)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("soap", "Envelope", SoapNamespace);
				w.WriteStartElement("Body", SoapNamespace);
				w.WriteStartElement(method + "Response", ServiceNamespace);
				w.WriteStartElement(method + "Result", ServiceNamespace);
				w.WriteElementString("ErrorCode", ServiceNamespace, code.ToString());
				w.WriteElementString("Response", ServiceNamespace, response);
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
			return sb.ToString();
		}

		static string Fault(string message)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("soap", "Envelope", SoapNamespace);
				w.WriteStartElement("Body", SoapNamespace);
				w.WriteStartElement("Fault", SoapNamespace);
				w.WriteElementString("faultcode", "soap:Server");
				w.WriteElementString("faultstring", message);
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
			return sb.ToString();
		}

		static void Reply(HttpListenerContext context, int status, string xml)
		{
			byte[] body = new UTF8Encoding(false).GetBytes(xml);
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}
}
