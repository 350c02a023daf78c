/*
 * Checks each job of the example program against the line it printed and, where the job wrote
 * files, against those files. All tests here share the single ExampleRun that xUnit's class
 * fixture provides. Most tests compare the printed line, exactly or by prefix, through Line, which
 * fails first if the job printed nothing or printed a failure. A few tests call the libraries
 * directly instead: the C-CDA and QRDA parsers on edited XML, the Hijri picker placed on a form,
 * and the GP registration with an address that holds an ampersand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Pelnomex.Controls;
using Xunit;

namespace DesktopExample.Tests
{
	/// <summary>
	/// One test per job of the desktop library (parts 001, 002, 003), each through the example
	/// program's run (its line and the files it wrote), and the error cases it shows.
	/// </summary>
	public class ExampleTests : IClassFixture<ExampleRun>
	{
		/// <summary>
		/// The HL7 v3 namespace holds every element of the C-CDA input; names without it find
		/// nothing.
		/// </summary>
		static readonly XNamespace V3 = "urn:hl7-org:v3";
		readonly ExampleRun run;

		public ExampleTests(ExampleRun run)
		{
			this.run = run;
		}

		string Line(string job)
		{
			// The message lists the keys that were printed, so a missing or renamed job is visible
			// at once.
			Assert.True(run.Lines.ContainsKey(job), "the example printed no line for " + job + "; it printed: " + string.Join(" | ", run.Lines.Keys));
			// A job that printed its own failure is caught here, before its text is compared.
			Assert.DoesNotContain("failed:", run.Lines[job]);
			return run.Lines[job];
		}

		string Out(string name)
		{
			return Path.Combine(run.Output, name);
		}

		[Fact]
		public void CcdaParse_ReadsHeaderSectionsAndEntries()
		{
			string line = Line("J7 C-CDA parse");

			Assert.Contains("type 2 from Springfield Dental School Clinic, patient Marta Louise Okafor born 1978-04-22, sections Allergies, Medications, Problems, Results", line);
			Assert.Contains("Ibuprofen 400 MG Oral Tablet (RxNorm 197806) 400 mg, one tablet every 6 hours as needed for pain", line);
			Assert.Contains("Lisinopril 10 MG Oral Tablet (RxNorm 314076) 1, one tablet daily", line);
			Assert.Contains("allergies Penicillin G -> Hives (status 0)", line);
			Assert.Contains("Essential hypertension (SNOMED 59621000) since 2023-01-10, Dental caries (SNOMED 80967001) since 2024-03-02", line);
			Assert.Contains("results Hemoglobin A1c/Hemoglobin.total in Blood 6.2 % [4.0 to 5.6] High", line);
		}

		/// <summary>The example document with its first medication and first problem recorded as not present: only those two are left out.</summary>
		[Fact]
		public void CcdaParse_LeavesOutOnlyTheNegatedMedicationAndProblem()
		{
			XDocument ccd = XDocument.Load(Path.Combine(ExampleRun.Input, "ccd.xml"));
			// negationInd="true" is set on the first medication and on the first observation under
			// the act with that template root. The ?. skips acts without a templateId instead of
			// throwing.
			ccd.Descendants(V3 + "substanceAdministration").First().SetAttributeValue("negationInd", "true");
			ccd.Descendants(V3 + "act").First(a => (string)a.Element(V3 + "templateId")?.Attribute("root") == "2.16.840.1.113883.10.20.22.4.3")
				.Descendants(V3 + "observation").First().SetAttributeValue("negationInd", "true");
			string xml = ccd.ToString();
			Pelnomex.HTTPBridge.XMLParser parser = new Pelnomex.HTTPBridge.XMLParser();

			// Only the codes are compared, in order, so the parser must return exactly the one
			// remaining medication and the one remaining problem.
			Assert.Equal(new[] { "314076" }, parser.GetCCDAMedications(xml).Select(m => m.RxNorm));
			Assert.Equal(new[] { "80967001" }, parser.GetCCDAProblems(xml).Select(p => p.SNOMed));
		}

		/// <summary>A quality report with one physical exam: read, it is a success; with the exam's value left out, the scan stops and says so.</summary>
		[Fact]
		public void QrdaScan_ReportsAnEntryItCannotReadAsAFailure()
		{
			// A minimal QRDA with one observation in its single section; the second parse removes
			// this observation's value element.
			string qrda = "<ClinicalDocument xmlns=\"urn:hl7-org:v3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><typeId root=\"2.16.840.1.113883.1.3\" extension=\"POCD_HD000040\"/>"
				+ "<component><structuredBody><component><section><templateId root=\"2.16.840.1.113883.10.20.24.2.1\"/><title>Patient Data</title><entry><observation classCode=\"OBS\" moodCode=\"EVN\">"
				+ "<templateId root=\"2.16.840.1.113883.10.20.24.3.59\"/><code code=\"8480-6\" codeSystem=\"2.16.840.1.113883.6.1\"/><effectiveTime><low value=\"20240315\"/></effectiveTime>"
				+ "<value xsi:type=\"PQ\" value=\"128\" unit=\"mm[Hg]\"/></observation></entry></section></component></structuredBody></component></ClinicalDocument>";
			Pelnomex.HTTPBridge.XMLParser parser = new Pelnomex.HTTPBridge.XMLParser();

			// GetCQMData returns a success flag and keeps the parsed data on the parser, which
			// GetCQMPhysicalExams then reads.
			Assert.True(parser.GetCQMData(qrda));
			Assert.Equal(new[] { "128" }, parser.GetCQMPhysicalExams().Select(f => f.AnsText));
			// A fresh parser is used so nothing is left over from the first parse. The lazy
			// pattern removes only the self-closing value element.
			Assert.False(new Pelnomex.HTTPBridge.XMLParser().GetCQMData(Regex.Replace(qrda, "<value .*?/>", "")));
		}

		[Fact]
		public void CcdaValidate_TheValidatorFindsNothingInTheExampleDocument()
		{
			Assert.Equal("valid", Line("J7 C-CDA validate"));
		}

		/// <summary>The document read and written again by the CDA classes is the input without the other sections, element for element.</summary>
		[Fact]
		public void CcdaTransform_KeepsTheTwoSectionsAndEverythingElseInSchemaOrder()
		{
			// Only the start of the line is fixed here, so the rest is not compared.
			Assert.StartsWith("ccd-two-sections.xml keeps Medications, Problems; ccd-two-sections.html", Line("J7 C-CDA transform"));

			XDocument expected = XDocument.Load(Path.Combine(ExampleRun.Input, "ccd.xml"));
			// The expected document is the input with every structuredBody component removed whose
			// section title is neither Medications nor Problems.
			expected.Root.Element(V3 + "component").Element(V3 + "structuredBody").Elements(V3 + "component")
				.Where(c => !new[] { "Medications", "Problems" }.Contains((string)c.Element(V3 + "section").Element(V3 + "title"))).Remove();
			XElement written = Normalize(XDocument.Load(Out("ccd-two-sections.xml")).Root);
			// Both sides are normalized, so attribute order, namespace declarations, whitespace
			// and comments are ignored. Everything else must match element for element, order
			// included.
			Assert.Equal(Normalize(expected.Root).ToString(), written.ToString());

			string html = File.ReadAllText(Out("ccd-two-sections.html"));
			// The HTML must hold one h2 per kept section, in the same order.
			Assert.Equal(new[] { "Medications", "Problems" }, Regex.Matches(html, "<h2>(.*?)</h2>").Cast<Match>().Select(m => m.Groups[1].Value));
		}

		/// <summary>Attributes in name order, without namespace declarations; text trimmed; comments dropped.</summary>
		static XElement Normalize(XElement e)
		{
			// Comments, whitespace-only text and other non-element nodes map to null, which the
			// XElement constructor skips. Attributes are copied by name and value after namespace
			// declarations are filtered out.
			return new XElement(e.Name,
				e.Attributes().Where(a => !a.IsNamespaceDeclaration).OrderBy(a => a.Name.ToString()).Select(a => new XAttribute(a.Name, a.Value)),
				e.Nodes().Select(n => n is XElement c ? Normalize(c) : n is XText t && t.Value.Trim().Length > 0 ? (object)t.Value.Trim() : null));
		}

		[Fact]
		public void CcdaNotXml_IsNoCcdaAndTheValidatorSaysWhy()
		{
			// The validator's reason is the .NET XML reader's message for input that is not XML at
			// its first character.
			Assert.Equal("IsCCDA 0 (not a C-CDA); validator: not valid: The document is not well-formed XML: Data at the root level is invalid. Line 1, position 1.",
				Line("J7 C-CDA not XML"));
		}

		[Fact]
		public void FastAttach_SavesFindsAndTellsAnUnknownReferenceWithoutThrowing()
		{
			// One exact line covers the save, the search, the payor's required codes, and an
			// unknown reference that returns status -1 instead of throwing.
			Assert.Equal("saved 0 (Attachment saved.), status search 0: status 1, NEA FA00000001; payor 1 wants attachments for D2740 D2750 D4341 D6010 D7210; "
				+ "unknown reference: search 2 (No attachment matches the search.), status -1", Line("J8 FastAttach"));
		}

		[Fact]
		public void MiPacs_InsertsQueriesAndDeletesAnOrder()
		{
			// The accession number is captured from both the insert and the delete, so the test
			// can check they name the same order.
			Match m = Regex.Match(Line("J9 MiPACS worklist"), @"^treatment 501: accession (\d+), listed True; deleted accession (\d+), listed False$");

			Assert.True(m.Success, Line("J9 MiPACS worklist"));
			// An accession of 0 counts as a failed insert.
			Assert.NotEqual("0", m.Groups[1].Value);
			Assert.Equal(m.Groups[1].Value, m.Groups[2].Value);
		}

		[Fact]
		public void WordMerge_FillsFieldsTableAndPicture()
		{
			// "tags left: none" shows that every tag named in the template was filled.
			Assert.Equal("template tags <<PATIENT>> <<BIRTHDATE>> <<DATE>> <<MEDICATIONS>> <<LOGO>> <<DENTIST>>; letter.docx saved, tags left: none", Line("J10 Word merge"));

			using (ZipArchive docx = ZipFile.OpenRead(Out("letter.docx")))
			{
				XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
				// The merged document is read straight from the .docx zip, so the file itself is
				// checked, not only the program's report.
				XDocument doc = XDocument.Load(docx.GetEntry("word/document.xml").Open());
				List<string> paragraphs = doc.Root.Element(w + "body").Elements(w + "p").Select(p => p.Value).ToList();
				Assert.Contains("Visit letter for Marta Louise Okafor, born 1978-04-22", paragraphs);
				Assert.Contains("Signed: Henry Lindqvist, DDS", paragraphs);
				// Each table becomes rows of cell texts: tables[0] is the single date row,
				// tables[1] the medications table.
				List<List<List<string>>> tables = doc.Descendants(w + "tbl").Select(tbl => tbl.Elements(w + "tr").Select(tr => tr.Elements(w + "tc").Select(tc => tc.Value).ToList()).ToList()).ToList();
				Assert.Equal(new[] { "Date:", "2024-03-15" }, tables[0].Single());
				List<List<string>> rows = tables[1];
				Assert.Equal(new[] { "Medication", "RxNorm", "Dose", "Instructions" }, rows[0]);
				Assert.Equal(new[] { "Ibuprofen 400 MG Oral Tablet", "197806", "400 mg", "one tablet every 6 hours as needed for pain" }, rows[1]);
				// A header and two medication rows; only the first medication row's cells are
				// compared.
				Assert.Equal(3, rows.Count);
				Assert.Equal(2, tables.Count);
				Assert.Single(doc.Descendants(w + "drawing"));
				// Exactly one entry under media/ is expected, the inserted picture, at 160 by 60
				// pixels.
				using (Bitmap picture = new Bitmap(docx.Entries.Single(e => e.FullName.StartsWith("media/")).Open()))
					Assert.Equal(new Size(160, 60), picture.Size);
			}
		}

		[Fact]
		public void CrystalReport_ExportHoldsTheParametersAndFormulaSet()
		{
			Assert.StartsWith("parameters and formula set True, exported True", Line("J11 Crystal report"));
			// The export is a text file, and each check matches one whole line of it.
			string[] export = File.ReadAllLines(Out("visit.txt"));
			Assert.Contains("{@Title} = \"Visit summary for Marta Okafor\"", export);
			Assert.Contains("PatientId = 1047", export);
			Assert.Contains("VisitDate = 2024-03-15", export);
			Assert.Contains("Selection: {PATIENT.PATIENT_ID} = {?PatientId}", export);
		}

		[Fact]
		public void Signature_DrawnWithTheMouseComesBackSignedAsAPicture()
		{
			Assert.Equal("signed by Marta Okafor for PT-1047, 1 strokes; signature.png", Line("J1 Signature"));
			using (Bitmap png = new Bitmap(Out("signature.png")))
				Assert.Equal(new Size(300, 100), png.Size);
			// A blank 300 by 100 picture would pass the size check, so Inked also looks for dark
			// pixels.
			Assert.True(Inked(Out("signature.png")));
		}

		[Fact]
		public void FlowsheetGrid_ShowsVitalsAndMarksTheValuesOverMax()
		{
			Assert.Equal("6 rows x 3 times; heart rate at 08:30 118 (Red); over max: Heart rate 118, Respiration 22, Blood pressure 152/96; flowsheet.png", Line("J4 Flowsheet grid"));
		}

		/// <summary>The example's date, and a month shown as the host shows it: each day in its weekday's column, all seven inside the picker.</summary>
		[Fact]
		public void HijriCalendar_ConvertsTheDateAndShowsTheMonthInSevenWeekdayColumns()
		{
			Assert.Equal("15/3/2024 is 6/9/1445 AH; 30/12/1445 valid True; hijri.png", Line("J6 Hijri calendar"));

			Pelnomex.Controls.HijriCalendar calendar = new Pelnomex.Controls.HijriCalendar();
			calendar.Init();
			calendar.SetDate(20, 4, 2024);
			HijriDatePicker picker = calendar.GetHijriCalendar();
			using (Form form = new Form { ClientSize = picker.Size })
			{
				form.Controls.Add(picker);
				picker.Show();
				form.Show();
				// DoEvents lets the shown form lay out its controls before their positions are
				// read.
				Application.DoEvents();
				// The picker must hold exactly one TableLayoutPanel, and its visible buttons are
				// taken as the month's days.
				TableLayoutPanel days = picker.Controls.OfType<TableLayoutPanel>().Single();
				List<Button> shown = days.Controls.OfType<Button>().Where(b => b.Visible).ToList();
				// Distinct left edges are the weekday columns, and there must be seven of them.
				List<int> columns = shown.Select(b => b.Left).Distinct().OrderBy(x => x).ToList();
				Assert.Equal(7, columns.Count);
				// No visible day may reach past the panel's client width.
				Assert.True(shown.Max(b => b.Right) <= days.ClientSize.Width);
				System.Globalization.HijriCalendar hijri = new System.Globalization.HijriCalendar();
				// The weekday of day 1 in .NET's HijriCalendar (0 for Sunday) must equal the
				// column index of the button labelled 1. For example, a month starting on a
				// Tuesday puts 1 in column 2.
				int first = (int)hijri.GetDayOfWeek(hijri.ToDateTime(picker.Year, picker.Month, 1, 0, 0, 0, 0));
				Assert.Equal(first, columns.IndexOf(shown.Single(b => b.Text == "1").Left));
				// There is one visible button per day of that Hijri month, so no spare days are
				// shown.
				Assert.Equal(hijri.GetDaysInMonth(picker.Year, picker.Month), shown.Count);
			}
		}

		[Fact]
		public void FormatToolbar_PaintsTheColourBar()
		{
			Assert.Equal("bold True, italic False, colour Firebrick, colour button at x 81; toolbar.png", Line("J5 Format toolbar"));
			using (Bitmap png = new Bitmap(Out("toolbar.png")))
				Assert.Contains(Enumerable.Range(0, png.Width).SelectMany(x => Enumerable.Range(0, png.Height).Select(y => png.GetPixel(x, y))),
					c => Math.Abs(c.R - Color.Firebrick.R) < 8 && Math.Abs(c.G - Color.Firebrick.G) < 8 && Math.Abs(c.B - Color.Firebrick.B) < 8);
		}

		[Fact]
		public void InfoButton_OpensTheDrugsPageThroughTheSystemsOpener()
		{
			Assert.Equal("drug RxNorm 197806 handed to the system's opener: True", Line("J13 Info button"));
			// The URL the browser script recorded, trimmed of its newline; the spaces in the drug
			// name are encoded as %20.
			Assert.Equal("https://connect.medlineplus.gov/application?mainSearchCriteria.v.cs=2.16.840.1.113883.6.88&mainSearchCriteria.v.c=197806&mainSearchCriteria.v.dn=Ibuprofen%20400%20MG%20Oral%20Tablet",
				File.ReadAllText(run.Opened).Trim());
		}

		/// <summary>True when the picture holds dark ink.</summary>
		static bool Inked(string file)
		{
			using (Bitmap picture = new Bitmap(file))
				return Enumerable.Range(0, picture.Width).SelectMany(x => Enumerable.Range(0, picture.Height).Select(y => picture.GetPixel(x, y))).Any(c => c.R < 100 && c.A > 0);
		}

		[Fact]
		public void ScriptelPad_SignatureDrawnOnThePadComesBackSigned()
		{
			Assert.Equal("signed by Marta Okafor for PT-1047, pad connected True; scriptel-signature.png", Line("J1 Scriptel signature"));
			Assert.True(Inked(Out("scriptel-signature.png")));
		}

		[Fact]
		public void EPad_SignatureDrawnOnTheTabletIsSavedAsABitmap()
		{
			// Any byte count passes; the file itself is then checked for ink.
			Assert.Matches(@"^signed True, \d+ bytes of BMP; epad-signature.bmp$", Line("J2 ePad signature"));
			Assert.True(Inked(Out("epad-signature.bmp")));
		}

		/// <summary>The sign-on page comes from the engine only when the MAC and time it checks are right, and names the patient sent before.</summary>
		[Fact]
		public void EPrescribing_SendsThePatientAndSignsOnToItsScreen()
		{
			Assert.Equal("patient 1047 sent True; sign-on True, the engine shows \"Signed on: user 7 of springfield-clinic, patient screen of Marta Okafor (1047)\"",
				Line("J12 e-prescribing"));
		}

		[Fact]
		public void EPrescribing_CommandAndRecordErrorsComeBackWithTheEnginesCodeAndText()
		{
			// Both errors come back as a false result carrying the engine's code and text rather
			// than as an exception.
			Assert.Equal("patient sent with a wrong password False: error 2 \"Unknown vendor or wrong password\"; "
				+ "medication of patient 2001, never sent, False: error 5 \"Patient 2001 of Medication 88 was not sent\"", Line("J12 e-prescribing errors"));
		}

		[Fact]
		public void GpRegistration_RegistersThePatientAndTheServiceHoldsItsLatestDetails()
		{
			Assert.Equal("PT-1047 added True, new mobile sent True; the service holds Marta Okafor, born 1978-04-22, BSN 111222333, mobile 06-87654321, registered by frontdesk",
				Line("J15 GP registration"));
		}

		/// <summary>A patient whose address holds an ampersand is registered, and the service holds the address as written and the practitioner sent with it.</summary>
		[Fact]
		public void GpRegistration_SendsAnAddressWithAnAmpersand()
		{
			// Uses the same default port as ExampleRun when the variable is unset, so the call
			// reaches the service the fixture started.
			string url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("DESKTOP_TEST_GP_PORT") ?? "8292") + "/rvc";
			Pelnomex.SOAPAPI.Patient patient = new Pelnomex.SOAPAPI.Patient("2051", "1981-06-30", "M", "Daan de Wit", "Dam & Rokin 1", "1012 JS", "Amsterdam", "020-5550151", "06-11223344", "123456782", "N", "PT-2051");
			Pelnomex.SOAPAPI.GeneralPractitioner gp = new Pelnomex.SOAPAPI.GeneralPractitioner("GP-0088", "H. de Vries", "Prinsengracht 200", "1016 HG", "Amsterdam", "020-5550188", "", "praktijk@example.org");

			// This call goes from the test process straight to the service, so the ampersand
			// passes through the library's own request building.
			Assert.True(new Pelnomex.SOAPAPI.SOAPAPI().POSTRVCRequest((int)Pelnomex.SOAPAPI.SOAP_ACTION.Add, "frontdesk", url, patient, gp));
			XElement held;
			// The service is asked for the stored record by id, and its XML answer is parsed.
			using (System.Net.WebClient client = new System.Net.WebClient())
				held = XElement.Parse(client.DownloadString(url + "?id=PT-2051"));
			// After parsing, the stored address must read exactly as sent, ampersand included.
			Assert.Equal("Dam & Rokin 1", (string)held.Element("Address"));
			// The ?. turns a missing GeneralPractitioner element into a failed comparison rather
			// than an exception.
			Assert.Equal("H. de Vries", (string)held.Element("GeneralPractitioner")?.Element("Name"));
		}

		[Fact]
		public void GpRegistration_RefusesADuplicate()
		{
			// The registration job added PT-1047 earlier in the same run, so adding it again
			// returns false.
			Assert.Equal("PT-1047 added again False", Line("J15 GP refusals"));
		}
	}
}
