// Stand-in for the notification hub of the web application at the BaseAddress setting, which is
// not part of this code (and no SignalR server package is served for .NET Framework). It speaks the
// part of the SignalR 2 protocol that the SignalR .NET client uses over server-sent events on
// 127.0.0.1: negotiate, connect, start, send, abort. Every request must carry the bearer token that
// the client signs (HS256) with the JWT key; a request without a valid one gets 401. The hub
// "NotificationHub" accepts Notify (a PushNotificationDto: Data, Identifiers) and Subscribe and
// UnSubscribe (group names); it appends each call, with the token's user and terminal, as one JSON
// line to the record file and prints it. It sends nothing to the clients.
// Usage: mono NotificationHub.exe <port> <JWT key> <record file>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NotificationHub
{
	class Program
	{
		const string HubName = "NotificationHub";
		static string key, recordFile;
		static readonly Dictionary<string, ManualResetEvent> aborted = new Dictionary<string, ManualResetEvent>();

		static int Main(string[] args)
		{
			if (args.Length < 3)
			{
				Console.Error.WriteLine("usage: NotificationHub.exe <port> <JWT key> <record file>");
				return 2;
			}
			key = args[1];
			recordFile = Path.GetFullPath(args[2]);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/signalr, record " + recordFile);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				ThreadPool.QueueUserWorkItem(_ => Handle(context));
			}
		}

		static void Handle(HttpListenerContext context)
		{
			try
			{
				JObject token = CheckToken(context.Request.Headers["Authorization"]);
				string call = context.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
				string connection = context.Request.QueryString["connectionToken"] ?? "";
				if (token == null)
					Reply(context, 401, "{\"Error\":\"A valid bearer token is required.\"}");
				else if (call == "negotiate")
					Reply(context, 200, JsonConvert.SerializeObject(new
					{
						Url = "/signalr",
						ConnectionToken = Guid.NewGuid().ToString("N"),
						ConnectionId = Guid.NewGuid().ToString(),
						KeepAliveTimeout = (double?)null,
						DisconnectTimeout = 30.0,
						ConnectionTimeout = 110.0,
						TryWebSockets = false,
						ProtocolVersion = context.Request.QueryString["clientProtocol"],
						TransportConnectTimeout = 5.0,
						LongPollDelay = 0.0,
					}));
				else if (call == "connect" && context.Request.QueryString["transport"] == "serverSentEvents")
					Stream(context, connection);
				else if (call == "start")
					Reply(context, 200, "{\"Response\":\"started\"}");
				else if (call == "send")
					Reply(context, 200, Send(token, HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd())["data"]));
				else if (call == "abort")
				{
					lock (aborted) if (aborted.TryGetValue(connection, out ManualResetEvent e)) e.Set();
					Reply(context, 200, "");
				}
				else
					Reply(context, 400, "{\"Error\":\"Unsupported call " + call + "\"}");
			}
			catch (Exception ex)
			{
				Console.WriteLine("error: " + ex.Message);
				try { Reply(context, 500, JsonConvert.SerializeObject(new { Error = ex.Message })); } catch (Exception) { }
			}
		}

		// The token's claims when its HS256 signature matches the key; null otherwise.
		static JObject CheckToken(string authorization)
		{
			string[] parts = (authorization ?? "").Replace("Bearer ", "").Split('.');
			if (parts.Length != 3)
				return null;
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
			{
				if (Encode(hmac.ComputeHash(Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]))) != parts[2])
					return null;
			}
			string payload = parts[1].Replace('-', '+').Replace('_', '/');
			return JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))));
		}

		static string Encode(byte[] bytes)
		{
			return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}

		// The server-sent event stream of a connection: the transport's "initialized", then the
		// connection's init message; it stays open until the client aborts or goes away.
		static void Stream(HttpListenerContext context, string connection)
		{
			ManualResetEvent abort = new ManualResetEvent(false);
			lock (aborted) aborted[connection] = abort;
			context.Response.ContentType = "text/event-stream";
			context.Response.SendChunked = true;
			try
			{
				Write(context, "data: initialized\n\n");
				Write(context, "data: {\"C\":\"d-0\",\"S\":1,\"M\":[]}\n\n");
				while (!abort.WaitOne(10000))
					Write(context, "data: {}\n\n");
			}
			catch (Exception)
			{
				// The client has gone.
			}
			lock (aborted) aborted.Remove(connection);
			context.Response.Abort();
		}

		static void Write(HttpListenerContext context, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.OutputStream.Flush();
		}

		// One hub call {H, M, A, I}: Notify, Subscribe or UnSubscribe is recorded with the token's user
		// and terminal; gives the result {I} or the error {I, E}.
		static string Send(JObject token, string data)
		{
			JObject call = JObject.Parse(data);
			string id = (string)call["I"], method = (string)call["M"];
			if (!string.Equals((string)call["H"], HubName, StringComparison.OrdinalIgnoreCase))
				return JsonConvert.SerializeObject(new { I = id, E = "Hub " + call["H"] + " not found." });
			if (method != "Notify" && method != "Subscribe" && method != "UnSubscribe")
				return JsonConvert.SerializeObject(new { I = id, E = "Method " + method + " not found." });
			string line = JsonConvert.SerializeObject(new
			{
				Time = DateTime.Now,
				UserId = (string)token["UserId"],
				TerminalName = (string)token["TerminalName"],
				Method = method,
				Arguments = call["A"],
			});
			lock (recordFile) File.AppendAllText(recordFile, line + "\n");
			Console.WriteLine(line);
			return JsonConvert.SerializeObject(new { I = id });
		}

		static void Reply(HttpListenerContext context, int status, string body)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			context.Response.StatusCode = status;
			context.Response.ContentType = "application/json";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}
	}
}
