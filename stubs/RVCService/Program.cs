// Stand-in for the GP registration (RVC) SOAP service that part 003's SOAPAPI.POSTRVCRequest posts
// a patient to, which can't be had. It listens on 127.0.0.1 and does the work itself:
//   a POST is a SOAP envelope (namespace urn:schemas-xmlsoap-org:soap.v1) whose body holds Action
//   (Add, Update or Delete), UserName, Patient and GeneralPractitioner. The service checks the patient
//   (an ID of letters, digits, '-' and '_'; a name and a date of birth, yyyy-MM-dd or dd-MM-yyyy; a
//   BSN of nine digits that passes the eleven test; a postcode such as "1015 CJ") and keeps it, with
//   its general practitioner as sent, as <store>/<ID>.xml: Add needs a new ID, Update and Delete one it holds;
//   it answers a body of "OK", or a SOAP:Fault with the reason, which the client reads as a refusal;
//   a GET with ?id= hands back the patient held under that ID.
// Usage: mono RVCService.exe <port> <store folder>
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace RVCService
{
	class Program
	{
		static readonly XNamespace Soap = "urn:schemas-xmlsoap-org:soap.v1";
		static string store;

		static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: RVCService.exe <port> <store folder>");
				return 2;
			}
			store = Directory.CreateDirectory(args[1]).FullName;
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/, store " + store);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					if (context.Request.HttpMethod == "GET")
					{
						string file = PatientFile(context.Request.QueryString["id"] ?? "");
						Reply(context, file != null && File.Exists(file) ? 200 : 404, file != null && File.Exists(file) ? File.ReadAllText(file) : "<NotFound/>");
						continue;
					}
					string refusal = Handle(XDocument.Load(context.Request.InputStream));
					Console.WriteLine(refusal ?? "OK");
					Reply(context, 200, new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP", Soap.NamespaceName), new XElement(Soap + "Body",
						refusal == null ? (object)"OK" : new XElement(Soap + "Fault", new XElement("faultcode", "SOAP:Client"), new XElement("faultstring", refusal)))).ToString());
				}
				catch (Exception ex)
				{
					Console.WriteLine("error: " + ex.Message);
					Reply(context, 500, "<Error>" + System.Security.SecurityElement.Escape(ex.Message) + "</Error>");
				}
			}
		}

		/// <summary>The patient's file in the store, or null for an ID that can't name one.</summary>
		static string PatientFile(string id)
		{
			return Regex.IsMatch(id, "^[A-Za-z0-9_-]+$") ? Path.Combine(store, id + ".xml") : null;
		}

		/// <summary>Runs the request; null when done, else why it is refused.</summary>
		static string Handle(XDocument request)
		{
			XElement body = request.Root?.Element(Soap + "Body");
			XElement patient = body?.Element("Patient");
			if (request.Root?.Name != Soap + "Envelope" || body == null || patient == null)
				return "The request is not a SOAP envelope with a Patient";
			Func<string, string> value = name => ((string)patient.Element(name) ?? "").Trim();
			string action = ((string)body.Element("Action") ?? "").Trim(), user = ((string)body.Element("UserName") ?? "").Trim(), id = value("ID");
			string file = PatientFile(id);
			if (!new[] { "Add", "Update", "Delete" }.Contains(action))
				return "Unknown action \"" + action + "\"";
			if (user.Length == 0)
				return "No user name";
			if (file == null)
				return "Patient ID \"" + id + "\" is not letters, digits, '-' or '_'";
			if (action == "Add" && File.Exists(file))
				return "Patient " + id + " is already registered";
			if (action != "Add" && !File.Exists(file))
				return "Patient " + id + " is not registered";
			if (action == "Delete")
			{
				File.Delete(file);
				return null;
			}
			string bsn = value("BSN"), zip = value("ZIP");
			if (value("Name").Length == 0)
				return "Patient " + id + " has no name";
			if (!DateTime.TryParseExact(value("Birthdate"), new[] { "yyyy-MM-dd", "dd-MM-yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime born) || born > DateTime.Today)
				return "Patient " + id + " has no valid date of birth: \"" + value("Birthdate") + "\"";
			if (bsn.Length > 0 && !ElevenTest(bsn))
				return "BSN " + bsn + " of patient " + id + " fails the eleven test";
			if (zip.Length > 0 && !Regex.IsMatch(zip, "^[1-9][0-9]{3} ?[A-Za-z]{2}$"))
				return "Postcode \"" + zip + "\" of patient " + id + " is not a postcode";
			XElement held = new XElement(patient);
			held.Add(body.Element("GeneralPractitioner"));
			held.SetAttributeValue("registeredBy", user);
			held.SetAttributeValue("changed", DateTime.UtcNow.ToString("s"));
			held.Save(file);
			return null;
		}

		/// <summary>Nine digits whose weighted sum (9 down to 2, the last digit -1) is a multiple of 11.</summary>
		static bool ElevenTest(string bsn)
		{
			if (!Regex.IsMatch(bsn, "^[0-9]{9}$"))
				return false;
			int sum = 0;
			for (int i = 0; i < 8; i++)
				sum += (bsn[i] - '0') * (9 - i);
			sum -= bsn[8] - '0';
			return sum % 11 == 0;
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
