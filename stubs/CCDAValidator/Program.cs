// Stand-in for the reference C-CDA validator service that part 003's XMLParser.ValidateCCDA
// posts a document to, which can't be had here. It listens on 127.0.0.1, takes the document from
// the multipart form part "ccdaFile" and checks it itself: well-formed XML, a CDA R2 root with
// its typeId, the US realm header's required elements in the schema's order, each section's
// code, title and narrative, a type on every observation value, narrative references that
// resolve, and time stamps in the HL7 form. It answers with the JSON the client reads:
// {"ccdaValidationResults":[{"type":"... Error","description":"...","xPath":"..."}]}.
// Usage: mono CCDAValidator.exe <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using System.Xml.Schema;

namespace CCDAValidator
{
	/// <summary>
	/// Serves requests one at a time in an endless loop: each request's ccdaFile part goes through
	/// Check, and the findings are sent with status 200 under ccdaValidationResults. A request
	/// without that part gets a single Error finding instead of a failure, and any exception gives
	/// status 500 with an error object. Check stops after the first finding when the XML does not
	/// parse or the root is wrong. Otherwise it gathers every finding, but CheckOrder reports at
	/// most one ordering fault per parent. Many xPath values are generic paths such as //reference
	/// rather than the path of the offending element.
	/// </summary>
	class Program
	{
		const string Error = "C-CDA MDHT Conformance Error", Warning = "C-CDA MDHT Conformance Warning";
		static readonly XNamespace V3 = "urn:hl7-org:v3";

		// The children of ClinicalDocument and of section, in the CDA R2 schema's order.
		static readonly string[] HeaderOrder = { "realmCode", "typeId", "templateId", "id", "code", "title", "effectiveTime",
			"confidentialityCode", "languageCode", "setId", "versionNumber", "copyTime", "recordTarget", "author", "dataEnterer",
			"informant", "custodian", "informationRecipient", "legalAuthenticator", "authenticator", "participant",
			"inFulfillmentOf", "documentationOf", "relatedDocument", "authorization", "componentOf", "component" };
		static readonly string[] SectionOrder = { "realmCode", "typeId", "templateId", "id", "code", "title", "text",
			"confidentialityCode", "languageCode", "subject", "author", "informant", "entry", "component" };
		static readonly string[] HeaderRequired = { "realmCode", "typeId", "templateId", "id", "code", "title", "effectiveTime",
			"confidentialityCode", "languageCode", "recordTarget", "author", "custodian", "component" };
		static readonly Regex HL7Time = new Regex(@"^\d{4}(\d{2}(\d{2}(\d{2}(\d{2}(\d{2}(\.\d+)?)?)?)?)?)?([+-]\d{4})?$");

		static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: CCDAValidator.exe <port>");
				return 2;
			}
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					string document = FormPart(context.Request, "ccdaFile");
					List<Dictionary<string, string>> results = document == null
						? new List<Dictionary<string, string>> { Finding(Error, "The request has no ccdaFile part.", "") }
						: Check(document);
					Console.WriteLine("Checked a document: " + results.Count + " finding(s)");
					Reply(context, 200, new JavaScriptSerializer().Serialize(new Dictionary<string, object> { { "ccdaValidationResults", results } }));
				}
				catch (Exception ex)
				{
					Console.WriteLine("error: " + ex.Message);
					Reply(context, 500, new JavaScriptSerializer().Serialize(new Dictionary<string, string> { { "error", ex.Message } }));
				}
			}
		}

		/// <summary>The text of the named part of a multipart/form-data request, or null.</summary>
		static string FormPart(HttpListenerRequest request, string name)
		{
			Match boundary = Regex.Match(request.ContentType ?? "", "boundary=\"?([^\";]+)\"?");
			if (!boundary.Success)
				return null;
			string body;
			using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
				body = reader.ReadToEnd();
			foreach (string part in body.Split(new[] { "--" + boundary.Groups[1].Value }, StringSplitOptions.None))
			{
				int split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
				if (split < 0 || !Regex.IsMatch(part.Substring(0, split), "name=\"?" + Regex.Escape(name) + "\"?[;\\r\\s]"))
					continue;
				string content = part.Substring(split + 4);
				return content.EndsWith("\r\n") ? content.Substring(0, content.Length - 2) : content;
			}
			return null;
		}

		static Dictionary<string, string> Finding(string type, string description, string xPath)
		{
			return new Dictionary<string, string> { { "type", type }, { "description", description }, { "xPath", xPath } };
		}

		static List<Dictionary<string, string>> Check(string text)
		{
			List<Dictionary<string, string>> results = new List<Dictionary<string, string>>();
			XDocument doc;
			try
			{
				doc = XDocument.Parse(text, LoadOptions.SetLineInfo);
			}
			catch (System.Xml.XmlException ex)
			{
				results.Add(Finding(Error, "The document is not well-formed XML: " + ex.Message, ""));
				return results;
			}
			XElement root = doc.Root;
			if (root.Name != V3 + "ClinicalDocument")
			{
				results.Add(Finding(Error, "The root element must be ClinicalDocument in namespace urn:hl7-org:v3, not " + root.Name + ".", "/"));
				return results;
			}
			XElement typeId = root.Element(V3 + "typeId");
			if (typeId != null && ((string)typeId.Attribute("root") != "2.16.840.1.113883.1.3" || (string)typeId.Attribute("extension") != "POCD_HD000040"))
				results.Add(Finding(Error, "typeId SHALL have root 2.16.840.1.113883.1.3 and extension POCD_HD000040.", "/ClinicalDocument/typeId"));
			foreach (string name in HeaderRequired.Where(n => root.Element(V3 + n) == null))
				results.Add(Finding(Error, "ClinicalDocument SHALL contain " + name + ".", "/ClinicalDocument"));
			if (!root.Elements(V3 + "templateId").Any(t => (string)t.Attribute("root") == "2.16.840.1.113883.10.20.22.1.1"))
				results.Add(Finding(Error, "ClinicalDocument SHALL contain the US Realm Header templateId 2.16.840.1.113883.10.20.22.1.1.", "/ClinicalDocument"));
			CheckOrder(root, HeaderOrder, "/ClinicalDocument", results);

			int n = 0;
			foreach (XElement section in root.Elements(V3 + "component").Elements(V3 + "structuredBody").Elements(V3 + "component").Elements(V3 + "section"))
			{
				string path = "/ClinicalDocument/component/structuredBody/component[" + ++n + "]/section";
				foreach (string name in new[] { "code", "title", "text" }.Where(e => section.Element(V3 + e) == null))
					results.Add(Finding(Error, "Section " + n + " SHALL contain " + name + ".", path));
				CheckOrder(section, SectionOrder, path, results);
			}

			foreach (XElement value in root.Descendants(V3 + "observation").Elements(V3 + "value").Where(v => v.Attribute(XName.Get("type", XmlSchema.InstanceNamespace)) == null))
				results.Add(Finding(Error, "An observation value SHALL carry xsi:type (line " + ((System.Xml.IXmlLineInfo)value).LineNumber + ").", "//observation/value"));

			HashSet<string> ids = new HashSet<string>(root.Descendants().Select(e => (string)e.Attribute("ID")).Where(id => id != null));
			foreach (XElement reference in root.Descendants(V3 + "reference").Where(r => ((string)r.Attribute("value") ?? "").StartsWith("#")))
				if (!ids.Contains(((string)reference.Attribute("value")).Substring(1)))
					results.Add(Finding(Warning, "The narrative reference " + (string)reference.Attribute("value") + " points to no ID in the document.", "//reference"));

			foreach (XElement time in new[] { root.Element(V3 + "effectiveTime") }.Concat(root.Descendants(V3 + "birthTime")).Where(t => t != null && t.Attribute("value") != null))
				if (!HL7Time.IsMatch((string)time.Attribute("value")))
					results.Add(Finding(Error, "The time stamp " + (string)time.Attribute("value") + " of " + time.Name.LocalName + " is not in the form YYYYMMDDHHMMSS+ZZZZ.", "//" + time.Name.LocalName));
			return results;
		}

		/// <summary>Reports the first child that stands after one the schema puts later.</summary>
		static void CheckOrder(XElement parent, string[] order, string path, List<Dictionary<string, string>> results)
		{
			string last = null;
			foreach (XElement child in parent.Elements().Where(e => e.Name.Namespace == V3 && order.Contains(e.Name.LocalName)))
			{
				if (last != null && Array.IndexOf(order, child.Name.LocalName) < Array.IndexOf(order, last))
				{
					results.Add(Finding(Error, child.Name.LocalName + " SHALL come before " + last + " in " + parent.Name.LocalName + ".", path));
					return;
				}
				last = child.Name.LocalName;
			}
		}

		static void Reply(HttpListenerContext context, int status, string json)
		{
			byte[] body = new UTF8Encoding(false).GetBytes(json);
			context.Response.StatusCode = status;
			context.Response.ContentType = "application/json; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}
}
