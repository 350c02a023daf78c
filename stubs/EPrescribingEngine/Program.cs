// Stand-in for the e-prescribing engine that part 003's eRxJalraBex talks to, which can't be had.
// It listens on 127.0.0.1 and does the work itself, keeping what it is sent in memory:
//   the vendors file holds one "vendor=password" line per vendor account;
//   a POST carries one request in the form field "xml". The engine checks the caller's vendor and
//   password and runs the command. Its answer holds a <Response> whose first <Status> is "ok", or
//   "error" with <Error><Code> and <Text>;
//   send_patient, send_medication, send_allergy and send_problem check each record of the list
//   and keep it (a patient must have been sent before its records), each answered with a status
//   of its own; update_medication, update_allergy, update_allergy_group, update_problem,
//   update_prescription and update_prescription_events hand back the records kept since
//   LastUpdateDate (prescriptions are written in the engine's own screens, which this stand-in
//   lacks, so it holds none); get_review_status tells for each patient which records are on file;
//   a GET is the sign-on page: it checks the MAC (the MD5 of the query before "&MAC=" and the
//   vendor's password, upper-case hex) and the time (UTC, MMddyyHHmmss, within 10 minutes), and
//   titles the start screen with the user and the patient.
// Usage: mono EPrescribingEngine.exe <port> <vendors file>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml.Linq;

namespace EPrescribingEngine
{
	class Program
	{
		// Error codes of a command or of one record.
		const int BadRequest = 1, BadLogin = 2, UnknownCommand = 3, MissingValue = 4, UnknownPatient = 5, BadDate = 6;
		const string UpdateDateFormat = "MM/dd/yyyy HH:mm:ss.fff";

		// The element of each kind of record, by the name the commands give it.
		static readonly Dictionary<string, string> Kinds = new Dictionary<string, string>
		{
			{ "patient", "Patient" }, { "medication", "Medication" }, { "allergy", "Allergy" }, { "allergy_group", "AllergyGroup" },
			{ "problem", "Problem" }, { "prescription", "Prescription" }, { "prescription_events", "Prescription" },
		};

		class Record
		{
			public string Patient;
			public XElement Xml;
			public DateTime Changed;
		}

		// Records by kind, then by their external id.
		static readonly Dictionary<string, Dictionary<string, Record>> records = new Dictionary<string, Dictionary<string, Record>>();
		static string vendorsFile;

		static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: EPrescribingEngine.exe <port> <vendors file>");
				return 2;
			}
			vendorsFile = Path.GetFullPath(args[1]);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/, vendors in " + vendorsFile);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					if (context.Request.HttpMethod == "GET")
						SignOn(context);
					else
						Reply(context, 200, "text/xml", Command(HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd())["xml"]).ToString());
				}
				catch (Exception ex)
				{
					Console.WriteLine("error: " + ex.Message);
					Reply(context, 500, "text/plain", ex.Message);
				}
			}
		}

		static string Password(string vendor)
		{
			foreach (string line in File.Exists(vendorsFile) ? File.ReadAllLines(vendorsFile) : new string[0])
			{
				int eq = line.IndexOf('=');
				if (eq > 0 && line.Substring(0, eq).Trim() == vendor)
					return line.Substring(eq + 1).Trim();
			}
			return null;
		}

		static string Value(XElement e, params string[] path)
		{
			foreach (string name in path)
				e = e?.Element(name);
			return e == null ? "" : e.Value.Trim();
		}

		/// <summary>The Status of an answer, and its Error when the code is not 0.</summary>
		static XElement[] Status(int code, string text)
		{
			return code == 0 ? new[] { new XElement("Status", "ok") }
				: new[] { new XElement("Status", "error"), new XElement("Error", new XElement("Code", code), new XElement("Text", text)) };
		}

		static XElement Response(int code, string text)
		{
			return new XElement("Response", Status(code, text));
		}

		static XElement Command(string xml)
		{
			XElement request;
			try
			{
				request = XElement.Parse(xml ?? "");
			}
			catch (System.Xml.XmlException ex)
			{
				return Response(BadRequest, "The request is not XML: " + ex.Message);
			}
			string vendor = Value(request, "Caller", "VendorName"), command = Value(request, "Request", "Command");
			Console.WriteLine(command + " from " + vendor);
			if (vendor.Length == 0 || Password(vendor) != Value(request, "Caller", "VendorPassword"))
				return Response(BadLogin, "Unknown vendor or wrong password");
			XElement body = request.Element("Request");
			if (command.StartsWith("send_") && Kinds.ContainsKey(command.Substring(5)))
				return Send(Kinds[command.Substring(5)], body);
			if (command.StartsWith("update_") && Kinds.ContainsKey(command.Substring(7)))
				return Update(Kinds[command.Substring(7)], body);
			if (command == "get_review_status")
				return new XElement("Response", Status(0, ""), body.Elements("PatientList").Elements("Patient").Select(p => Review(Value(p, "ExternalID"))));
			return Response(UnknownCommand, "Unknown command \"" + command + "\"");
		}

		static Dictionary<string, Record> Held(string kind)
		{
			if (!records.ContainsKey(kind))
				records[kind] = new Dictionary<string, Record>();
			return records[kind];
		}

		/// <summary>Checks and keeps each record of the list; a deleted one stays, marked, so that updates report it.</summary>
		static XElement Send(string kind, XElement body)
		{
			List<XElement> answers = new List<XElement>();
			foreach (XElement item in body.Elements(kind + "List").Elements(kind))
			{
				string id = kind == "Allergy" && item.Element("ExternalID") == null ? Value(item, "Allergen", "Name") : Value(item, "ExternalID");
				string patient = kind == "Patient" ? id : Value(item, "Patient", "ExternalID");
				KeyValuePair<int, string> check = Check(kind, item, id, patient);
				if (check.Key == 0)
				{
					DateTime now = DateTime.UtcNow;
					Held(kind)[kind == "Patient" ? id : patient + "/" + id] = new Record { Patient = patient, Xml = new XElement(item), Changed = now };
					XElement group = item.Element("Allergen")?.Element("AllergyGroup");
					if (group != null)
						Held("AllergyGroup")[Value(group, "RcopiaID")] = new Record { Patient = "", Xml = new XElement(group), Changed = now };
				}
				answers.Add(new XElement(kind, new XElement("ExternalID", id), Status(check.Key, check.Value)));
			}
			return new XElement("Response", Status(0, ""), new XElement(kind + "List", answers));
		}

		static KeyValuePair<int, string> Check(string kind, XElement item, string id, string patient)
		{
			Func<int, string, KeyValuePair<int, string>> fail = (code, text) => new KeyValuePair<int, string>(code, text);
			if (id.Length == 0)
				return fail(MissingValue, kind + " has no ExternalID");
			if (kind == "Patient")
			{
				if (Value(item, "FirstName").Length == 0 || Value(item, "LastName").Length == 0)
					return fail(MissingValue, "Patient " + id + " needs a first and a last name");
				if (!DateTime.TryParseExact(Value(item, "DOB"), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dob) || dob > DateTime.Today)
					return fail(BadDate, "Patient " + id + " has no valid date of birth (MM/DD/YYYY): \"" + Value(item, "DOB") + "\"");
			}
			else if (!Held("Patient").ContainsKey(patient))
				return fail(UnknownPatient, "Patient " + patient + " of " + kind + " " + id + " was not sent");
			else if (kind == "Medication" && Value(item, "Sig", "Drug", "NDCID").Length == 0 && Value(item, "Sig", "Drug", "BrandName").Length == 0)
				return fail(MissingValue, "Medication " + id + " names no drug");
			else if (kind == "Problem" && Value(item, "SNOMED", "ConceptID").Length == 0 && Value(item, "SNOMED", "Description").Length == 0)
				return fail(MissingValue, "Problem " + id + " has no SNOMED concept");
			return fail(0, "");
		}

		/// <summary>The records of the kind kept after LastUpdateDate (all when it is empty), of the patient when one is named.</summary>
		static XElement Update(string kind, XElement body)
		{
			string since = Value(body, "LastUpdateDate"), patient = Value(body, "Patient", "ExternalID");
			DateTime after = DateTime.MinValue;
			if (since.Length > 0 && !DateTime.TryParseExact(since, UpdateDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out after))
				return Response(BadDate, "LastUpdateDate \"" + since + "\" is not " + UpdateDateFormat);
			DateTime now = DateTime.UtcNow;
			now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond));
			return new XElement("Response", Status(0, ""), new XElement("LastUpdateDate", now.ToString(UpdateDateFormat, CultureInfo.InvariantCulture)),
				new XElement(kind + "List", Held(kind).Values.Where(r => r.Changed > after && r.Changed <= now && (patient.Length == 0 || r.Patient == patient)).Select(r => r.Xml)));
		}

		/// <summary>Which records of the patient are on file; the reviews themselves are done in the engine's screens.</summary>
		static XElement Review(string patient)
		{
			Func<string, string> has = kind => Held(kind).Values.Any(r => r.Patient == patient && Value(r.Xml, "Deleted") != "y") ? "y" : "n";
			return new XElement("PatientReviewStatus", new XElement("Patient", patient),
				new XElement("MedicationReviewStatus", new XElement("HasRecords", has("Medication"))),
				new XElement("AllergyReviewStatus", new XElement("Known", has("Allergy")), new XElement("HasRecords", has("Allergy"))),
				new XElement("ProblemReviewStatus", new XElement("HasRecords", has("Problem"))));
		}

		/// <summary>The sign-on page: the start screen of the user, or why the sign-on is refused.</summary>
		static void SignOn(HttpListenerContext context)
		{
			string query = Uri.UnescapeDataString(context.Request.Url.Query.TrimStart('?'));
			int mac = query.LastIndexOf("&MAC=", StringComparison.Ordinal);
			var values = HttpUtility.ParseQueryString(query);
			string password = Password(values["rcopia_portal_system_name"] ?? ""), refused = null;
			bool fresh = DateTime.TryParseExact(values["time"], "MMddyyHHmmss", CultureInfo.InvariantCulture,
				DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out DateTime time) && Math.Abs((DateTime.UtcNow - time).TotalMinutes) <= 10;
			if (mac < 0 || password == null || Md5(query.Substring(0, mac) + password) != query.Substring(mac + 5))
				refused = "the MAC does not match";
			else if (!fresh)
				refused = "the time is missing or more than 10 minutes off";
			string title;
			if (refused != null)
				title = "Sign-on refused: " + refused;
			else
			{
				string screen = values["startup_screen"], patient = values["rcopia_patient_external_id"];
				title = "Signed on: user " + values["rcopia_user_external_id"] + " of " + values["rcopia_practice_user_name"] + ", " + (screen == "" ? "home" : screen) + " screen";
				if (patient != null)
					title += Held("Patient").TryGetValue(patient, out Record p)
						? " of " + Value(p.Xml, "FirstName") + " " + Value(p.Xml, "LastName") + " (" + patient + ")" : " of an unknown patient " + patient;
			}
			Console.WriteLine(title);
			Reply(context, refused == null ? 200 : 403, "text/html", "<html><head><title>" + HttpUtility.HtmlEncode(title) + "</title></head><body><h1>"
				+ HttpUtility.HtmlEncode(title) + "</h1></body></html>");
		}

		static string Md5(string text)
		{
			using (MD5 md5 = MD5.Create())
				return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
		}

		static void Reply(HttpListenerContext context, int status, string type, string text)
		{
			byte[] body = new UTF8Encoding(false).GetBytes(text);
			context.Response.StatusCode = status;
			context.Response.ContentType = type + "; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}
}
