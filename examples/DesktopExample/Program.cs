// The example of the desktop library (parts 001, 002, 003). The native program that drives the
// library is not in the code, so this console program stands in its place: it calls each job
// once with the input in input/ beside it and prints one line per job. Start it as the README
// says (under Xvfb, with the stand-ins started). Usage: DesktopExample.exe [output folder]
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using CefSharp.WinForms;
using CEFSharpCapture;
using CrystalDecisions.Shared;
using NordeTo;
using Pelnomex.Controls;
using Pelnomex.HTTPBridge;
using Pelnomex.InfoButtonInterface;
using Pelnomex.MiPACSWorklistInterface;
using Pelnomex.eRxJalraBex;
using Pelnomex.ReportLib;
using Pelnomex.XMLTransform;
using TalbeRelBrowser;

namespace DesktopExample
{
    /// <summary>
    /// Console driver for the library jobs: Main sets the two folders, runs each job in turn and
    /// turns any exception into a failed line, so one broken job does not stop the jobs after it.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// input is the folder beside the executable and output the folder Main creates; both are
        /// set before any job runs, and Input and every job that writes a file read them.
        /// </summary>
        static string input, output;

        /// <summary>
        /// Windows Forms controls need a single-threaded apartment on the thread that creates them,
        /// and the jobs create their controls and browsers on this thread.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            input = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "input");
            // CreateDirectory returns the existing folder when it is already there, so a rerun
            // writes into the same place; a first argument replaces the default folder under the
            // temp path.
            output = Directory.CreateDirectory(args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "desktop-example")).FullName;
            Console.WriteLine("Input " + input + ", output " + output);
            // One entry per job: its name and the calls that run it.
            var jobs = new List<KeyValuePair<string, Func<string>>>
            {
                Job("J7 C-CDA parse", ParseCcda),
                Job("J7 C-CDA validate", () => Validate(File.ReadAllText(Input("ccd.xml")))),
                Job("J7 C-CDA transform", TransformCcda),
                Job("J7 C-CDA not XML", NotXml),
                Job("J8 FastAttach", FastAttachJob),
                Job("J9 MiPACS worklist", MiPacs),
                Job("J10 Word merge", WordMergeJob),
                Job("J11 Crystal report", CrystalReport),
                Job("J1 Signature", Signature),
                Job("J4 Flowsheet grid", FlowsheetGrid),
                Job("J6 Hijri calendar", Hijri),
                Job("J5 Format toolbar", FormatToolbarJob),
                Job("J13 Info button", InfoButtonJob),
                Job("J1 Scriptel signature", ScriptelSignature),
                Job("J2 ePad signature", EPadSignature),
                Job("J12 e-prescribing", EPrescribing),
                Job("J12 e-prescribing errors", EPrescribingErrors),
                Job("J15 GP registration", GpRegistration),
                Job("J15 GP refusals", GpRefusals),
            };
            // The list keeps its declared order, so the nineteen jobs run exactly as listed and
            // jobs that share a number run as separate entries.
            int failed = 0;
            foreach (var job in jobs)
            {
                try
                {
                    // The job's returned text is printed after its name; an exception instead
                    // counts as a failure and prints its type name and message.
                    Console.WriteLine(job.Key + ": " + job.Value());
                }
                catch (Exception ex)
                {
                    failed++;
                    Console.WriteLine(job.Key + ": failed: " + ex.GetType().Name + ": " + ex.Message);
                }
            }
            // Exit code 0 only when every job returned; two failures, for example, still give 1,
            // not 2.
            return failed == 0 ? 0 : 1;
        }

        /// <summary>
        /// Jobs are kept as pairs in a list rather than a dictionary, which keeps them in declared
        /// order.
        /// </summary>
        static KeyValuePair<string, Func<string>> Job(string name, Func<string> run)
        {
            return new KeyValuePair<string, Func<string>>(name, run);
        }

        static string Input(string name)
        {
            return Path.Combine(input, name);
        }

        /// <summary>
        /// Returns null when the key is missing from appSettings.
        /// </summary>
        static string Setting(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        static string ParseCcda()
        {
            string xml = File.ReadAllText(Input("ccd.xml"));
            XMLParser parser = new XMLParser();
            List<string> sections = new List<string>();
            // IsCCDA fills sections with the section names it finds and returns a type code, which
            // is printed as it comes.
            int type = parser.IsCCDA(xml, ref sections);
            DocInfo doc = parser.GetCCDADocInfo(xml);
            // Header fields first, then each list joined with commas; a problem without an onset
            // date prints nothing after "since", because the null-conditional ToString yields null
            // and concatenation treats it as empty.
            return string.Format("type {0} from {1}, patient {2} {3} born {4:yyyy-MM-dd}, sections {5}; medications {6}; allergies {7}; problems {8}; results {9}",
                type, doc.InstName, string.Join(" ", doc.Patient.GivenName), doc.Patient.FamilyName, doc.Patient.BirthDate, string.Join(", ", sections),
                string.Join(", ", parser.GetCCDAMedications(xml).Select(m => m.Text + " (RxNorm " + m.RxNorm + ") " + m.Dose + ", " + m.DrugFrqDesc)),
                string.Join(", ", parser.GetCCDAAllergies(xml).Select(a => a.SubstanceName + " -> " + a.Reaction + " (status " + a.Status + ")")),
                string.Join(", ", parser.GetCCDAProblems(xml).Select(p => p.Text + " (SNOMED " + p.SNOMed + ") since " + p.OnSet?.ToString("yyyy-MM-dd"))),
                string.Join(", ", parser.GetCCDAResults(xml).SelectMany(r => r.Observations).Select(o => o.Name + " " + o.Value + " " + o.Unit + " [" + o.ReferenceRange + "] " + o.AbnormalFlagName)));
        }

        static string Validate(string xml)
        {
            List<string> errors = new List<string>();
            // ValidateCCDA fills errors with its messages; they are printed only when the document
            // is not valid.
            bool valid = new XMLParser().ValidateCCDA(xml, ref errors);
            return valid ? "valid" : "not valid: " + string.Join(" | ", errors);
        }

        static string TransformCcda()
        {
            // The transform rewrites the document it is given, so it works on a copy.
            string copy = Path.Combine(output, "ccd-two-sections.xml"), html = Path.Combine(output, "ccd-two-sections.html");
            // The third argument lets a rerun overwrite the copy an earlier run left behind.
            File.Copy(Input("ccd.xml"), copy, true);
            List<string> keep = new List<string> { "Medications", "Problems" };
            XMLTransform transform = new XMLTransform();
            // keep names the two sections to retain; the returned length is printed as the HTML
            // byte count, and GetResult supplies the bytes written beside the copy.
            int length = transform.Transform(copy, Input("cda.xsl"), ref keep);
            File.WriteAllBytes(html, transform.GetResult());
            List<string> sections = new List<string>();
            // Reading the rewritten copy back shows which sections the transform left in it.
            new XMLParser().IsCCDA(File.ReadAllText(copy), ref sections);
            return string.Format("{0} keeps {1}; {2} ({3} bytes of HTML)",
                Path.GetFileName(copy), string.Join(", ", sections), Path.GetFileName(html), length);
        }

        static string NotXml()
        {
            List<string> sections = new List<string>();
            string text = File.ReadAllText(Input("not-a-ccda.xml"));
            // The same text goes through both IsCCDA and the validator, so the line shows how each
            // reports a file that is not a C-CDA document.
            return "IsCCDA " + new XMLParser().IsCCDA(text, ref sections) + " (not a C-CDA); validator: " + Validate(text);
        }

        static string FastAttachJob()
        {
            FastAttach fa = new FastAttach();
            // Nothing else is tried when Init fails; the result message explains why.
            if (!fa.Init("VENDOR-7", "PROVIDER-12", "SN-0042", "7.1"))
                return "Init failed: " + fa.GetResultMessage();
            fa.SetDoctor("Henry", "Lindqvist", "OR-DDS-5531", "1234567893", "93-1234567", "302 ENDODONTIST");
            fa.SetPatient("Marta", "Okafor", "1978-04-22");
            fa.SetPayor("Marta", "Okafor", "INS-5521", 0, "1");
            fa.AddProcedure("D2740", "3", "2024-03-15");
            fa.AddProcedure("D4341", "UR", "2024-03-15");
            // GetResultMessage is read right after each call whose outcome is printed: after the
            // save here, and after the unknown-reference search at the end.
            int saved = fa.SaveBaseAttachment("ATT-1047-1", false, "2024-03-15", "2024-03-15", "T1");
            string savedMessage = fa.GetResultMessage();
            int found = fa.CheckAttachmentStatus("ATT-1047-1", "T2");
            string attachment = string.Format("saved {0} ({1}), status search {2}: status {3}, NEA {4}", saved, savedMessage, found, fa.GetAttachmentStatus(), fa.GetNEANumber());
            // Fills the list of procedure codes payor 1 wants attachments for; the count and
            // GetProcReqAttach then read it by index from 0 to count - 1.
            fa.GetProcRequireAttachment("1", "T3");
            int count = fa.GetProcReqAttachCount("1");
            string codes = string.Join(" ", Enumerable.Range(0, count).Select(fa.GetProcReqAttach));
            // A reference the service does not know shows how the search result, message and
            // status report a miss.
            int missing = fa.CheckAttachmentStatus("ATT-UNKNOWN", "T4");
            return string.Format("{0}; payor 1 wants attachments for {1}; unknown reference: search {2} ({3}), status {4}",
                attachment, codes, missing, fa.GetResultMessage(), fa.GetAttachmentStatus());
        }

        static string MiPacs()
        {
            MiPACSWorklistWrapper worklist = new MiPACSWorklistWrapper();
            try
            {
                // The worklist address comes from the configuration; Destroy in finally runs even
                // when Init or a request throws.
                worklist.Init(Setting("MiPACSWorklistUrl"));
                int accession = worklist.InsertOrder("PT-1047", "Marta", "Okafor", "F", "19780422", "D0330", 501, "Henry", "Lindqvist");
                // The order is looked up by treatment number 501 before and after the delete, so
                // the line shows the listed flag change.
                bool listed = worklist.QueryAccessionNumber(501);
                int deleted = worklist.DeleteOrder(501);
                return string.Format("treatment 501: accession {0}, listed {1}; deleted accession {2}, listed {3}", accession, listed, deleted, worklist.QueryAccessionNumber(501));
            }
            finally
            {
                MiPACSWorklistWrapper.Destroy(worklist);
            }
        }

        static string WordMergeJob()
        {
            string letter = Path.Combine(output, "letter.docx");
            WordMerge merge = new WordMerge(null);
            merge.Open(Input("letter-template.docx"));
            // Tags are read before merging so the line can compare them with the tags left in the
            // saved letter.
            List<string> tags = merge.GetTags();
            XMLParser parser = new XMLParser();
            string xml = File.ReadAllText(Input("ccd.xml"));
            DocInfo doc = parser.GetCCDADocInfo(xml);
            merge.MergeField("<<PATIENT>>", string.Join(" ", doc.Patient.GivenName) + " " + doc.Patient.FamilyName);
            merge.MergeField("<<BIRTHDATE>>", doc.Patient.BirthDate.ToString("yyyy-MM-dd"));
            merge.MergeField("<<DATE>>", doc.Date.ToString("yyyy-MM-dd"));
            // Each medication becomes one row under the four headers; the first cell carries the
            // BOLD>> prefix into MergeTable.
            merge.MergeTable("<<MEDICATIONS>>", new List<string> { "Medication", "RxNorm", "Dose", "Instructions" },
                parser.GetCCDAMedications(xml).Select(m => new List<string> { "BOLD>>" + m.Text, m.RxNorm, m.Dose, m.DrugFrqDesc }).ToList(), false);
            merge.MergeImage("<<LOGO>>", File.ReadAllBytes(Input("picture.png")).ToList());
            merge.MergeField("<<DENTIST>>", "Henry Lindqvist, DDS");
            merge.SaveAs(letter);
            merge.Close();
            // The saved letter is reopened in a fresh WordMerge; an empty tag list there means
            // every tag was replaced.
            WordMerge check = new WordMerge(null);
            check.Open(letter);
            List<string> left = check.GetTags();
            check.Close();
            return string.Format("template tags {0}; {1} saved, tags left: {2}", string.Join(" ", tags), Path.GetFileName(letter), left.Count == 0 ? "none" : string.Join(" ", left));
        }

        static string CrystalReport()
        {
            string export = Path.Combine(output, "visit.txt");
            WSICrystalNetEngine engine = new WSICrystalNetEngine();
            engine.Init("CLINIC", "clinic", "secret");
            WSICrystalNetJob job = new WSICrystalNetJob(engine);
            job.Init();
            job.LoadReport(Input("visit.rpt"));
            // Single & evaluates all three calls, so the formula is set even when a parameter
            // fails; set is true only when all three succeed.
            bool set = job.SetParameterValue("PatientId", ParameterValueKind.NumberParameter, "1047")
                       & job.SetParameterValue("VisitDate", ParameterValueKind.DateParameter, "2024-03-15")
                       & job.SetFormula("Title", "\"Visit summary for Marta Okafor\"");
            job.SetExportOptions((short)ExportFormatType.Text, export);
            bool exported = job.ExportToDisk();
            job.Close();
            // When the export fails the job's error text is printed in place of the exported
            // file's lines.
            return string.Format("parameters and formula set {0}, exported {1}: {2}", set, exported,
                exported ? string.Join("; ", File.ReadAllLines(export)) : job.GetErrorString());
        }

        static string Signature()
        {
            // The stroke count is the number of parts sigData splits into at each "|"; a value of
            // "a|b|c" counts as 3.
            return Sign(eTabletTypes.eSigPad_TOPAZ, "{\"imageFormat\":2,\"imageX\":300,\"imageY\":100,\"signeeId\":\"PT-1047\",\"isPatient\":0,\"nameRequired\":1}", "signature.png",
                reply => reply.sigData.Split('|').Length + " strokes");
        }

        /// <summary>Captures a signature on the tablet as the host does, in its embedded browser, which runs the capture on its window's thread; the picture goes to the output folder.</summary>
        static string Sign(eTabletTypes tablet, string request, string file, Func<SignatureResponse, string> detail)
        {
            using (ChromiumWebBrowser browser = new ChromiumWebBrowser(""))
            {
                // CreateControl creates the browser's window handle without any form being shown,
                // which the capture needs.
                browser.CreateControl();
                ScriptClass script = new ScriptClass(null, browser, (int)tablet);
                // Muted keeps the capture dialog's JSON reply off standard output, so only the
                // job's own line is printed.
                SignatureResponse reply = Muted(() => script.captureSign(request));
                if (!reply.isSigned)
                    return "not signed: " + reply.errorMsg;
                // imageData arrives as Base64 and is written decoded as the picture file.
                File.WriteAllBytes(Path.Combine(output, file), Convert.FromBase64String(reply.imageData));
                return string.Format("signed by {0} for {1}, {2}; {3}", reply.Name, reply.signeeId, detail(reply), file);
            }
        }

        /// <summary>Shows a control in a window, as the host does, and saves what the screen shows of it as a PNG in the output folder.</summary>
        static string Draw(Control control, string name)
        {
            // The client area matches the control's size and sits at a fixed screen position, so
            // the screen copy below covers the control alone.
            using (Form form = new Form { ClientSize = control.Size, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = new Point(40, 40) })
            {
                form.Controls.Add(control);
                control.Show();
                form.Show();
                // Five rounds of message pumping with 100 ms pauses, about half a second, give the
                // control time to paint before the screen is copied.
                for (int i = 0; i < 5; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                using (Bitmap bitmap = new Bitmap(form.ClientSize.Width, form.ClientSize.Height))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                        g.CopyFromScreen(form.PointToScreen(Point.Empty), Point.Empty, form.ClientSize);
                    bitmap.Save(Path.Combine(output, name));
                }
                // Disposing a form also disposes the controls it still contains, so the control is
                // taken out first and survives the form.
                form.Controls.Remove(control);
            }
            return name;
        }

        static string FlowsheetGrid()
        {
            DataGridViewEx grid = new DataGridViewEx(0, false);
            grid.Init();
            string[] times = { "08:00", "08:15", "08:30" };
            foreach (string time in times)
                grid.AddColumn(time, 70, false);
            foreach (string row in new[] { "EKG", "Heart rate", "Temperature", "Respiration", "Blood pressure", "SpO2" })
                grid.AddRow(row, 22, true);
            string[,] vitals = { { "", "", "" }, { "72", "96", "118" }, { "36.8", "37.1", "37.4" }, { "14", "16", "22" }, { "128/82", "139/88", "152/96" }, { "98", "97", "95" } };
            bool[,] overMax = { { false, false, false }, { false, false, true }, { false, false, false }, { false, false, true }, { false, false, true }, { false, false, false } };
            // SetCellText takes column first, then row, while vitals and overMax are laid out row
            // by row, hence [r, c]; c 2, r 1 sets the heart rate at 08:30 to 118 with overMax
            // true.
            for (int c = 0; c < times.Length; c++)
                for (int r = 0; r < vitals.GetLength(0); r++)
                    grid.SetCellText(c, r, vitals[r, c], false, false, overMax[r, c], false, "", true);
            System.Windows.Forms.DataGridView view = grid.GetDataGridView();
            view.Size = new Size(400, 200);
            // GetCellValue(2, 1) and view[2, 1] both address column 2, row 1; the over-max list
            // takes the cells whose ForeColor is red and names each by its row header and value.
            return string.Format("{0} rows x {1} times; heart rate at 08:30 {2} ({3}); over max: {4}; {5}", view.RowCount, view.ColumnCount, grid.GetCellValue(2, 1),
                view[2, 1].Style.ForeColor.Name, string.Join(", ", view.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                    .Where(cell => cell.Style.ForeColor == Color.Red).Select(cell => view.Rows[cell.RowIndex].HeaderCell.Value + " " + cell.Value)), Draw(view, "flowsheet.png"));
        }

        static string Hijri()
        {
            Pelnomex.Controls.HijriCalendar calendar = new Pelnomex.Controls.HijriCalendar();
            calendar.Init();
            // SetDate takes day, month and year in that order.
            calendar.SetDate(15, 3, 2024);
            HijriDatePicker picker = calendar.GetHijriCalendar();
            return string.Format("15/3/2024 is {0}/{1}/{2} AH; 30/12/1445 valid {3}; {4}", picker.Day, picker.Month, picker.Year,
                new HijriDates().IsValid("30/12/1445"), Draw(picker, "hijri.png"));
        }

        static string FormatToolbarJob()
        {
            FormatTextToolBar toolbar = new FormatTextToolBar();
            toolbar.Init(false);
            // The flags and colour passed here are read back from the control as Bold, Italic and
            // Color.
            toolbar.Update(0x1 | 0x8, Color.Firebrick);
            FormatToolbar control = toolbar.GetFormatTextToolBar();
            return string.Format("bold {0}, italic {1}, colour {2}, colour button at x {3}; {4}", control.Bold, control.Italic, control.Color.Name,
                toolbar.GetColorButtonPositionX(), Draw(control, "toolbar.png"));
        }

        static string InfoButtonJob()
        {
            InfoButtonWrapper info = new InfoButtonWrapper(Setting("InfoButtonUrl"));
            try
            {
                // The RxNorm code and drug name go to the wrapper, and its answer is printed as
                // returned.
                return "drug RxNorm 197806 handed to the system's opener: " + info.OpenDrugInfoButton("197806", "Ibuprofen 400 MG Oral Tablet");
            }
            finally
            {
                // Destroy runs even when opening the info button throws.
                InfoButtonWrapper.Destroy(info);
            }
        }

        /// <summary>Runs a call with standard output muted: the library writes there too (a capture dialog its JSON reply, HTTPBridge the HTTP status line).</summary>
        static T Muted<T>(Func<T> call)
        {
            // The writer is restored in finally, so an exception from the call still leaves the
            // console working for the failure line Main prints.
            TextWriter console = Console.Out;
            Console.SetOut(TextWriter.Null);
            try
            {
                return call();
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        static string ScriptelSignature()
        {
            // Same capture as the first signature job with another tablet type; this request gives
            // no image size.
            return Sign(eTabletTypes.eSigPad_SCRIPTELPRO, "{\"imageFormat\":2,\"signeeId\":\"PT-1047\",\"isPatient\":0,\"nameRequired\":1}", "scriptel-signature.png",
                reply => "pad connected " + reply.isConnected);
        }

        static string EPadSignature()
        {
            EPadNet pad = new EPadNet();
            // Without an attached tablet the job reports that and returns before the try, so Close
            // is not called.
            if (!pad.Init())
                return "no tablet attached";
            try
            {
                // The host's dialog: the pad's picture and an OK button.
                using (Form host = new Form { Text = "ePad signature", ClientSize = new Size(260, 210), StartPosition = FormStartPosition.Manual, Location = new Point(420, 300), ShowInTaskbar = false })
                {
                    // The pad's PictureBox sits in the host's dialog and is placed through
                    // pad.Size; ShowDialog blocks until OK or the window is closed.
                    PictureBox picture = pad.GetPicBox();
                    host.Controls.Add(picture);
                    host.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(92, 175) });
                    pad.Size(20, 15, 220, 150);
                    host.ShowDialog();
                    // Taken out before the dialog is disposed, so the picture box is not disposed
                    // along with it.
                    host.Controls.Remove(picture);
                }
                // Save comes before the bytes and byte count are read and the bytes written as a
                // BMP.
                pad.Save();
                string bmp = Path.Combine(output, "epad-signature.bmp");
                File.WriteAllBytes(bmp, pad.GetSigBytes());
                return string.Format("signed {0}, {1} bytes of BMP; {2}", pad.IsModified(), pad.GetSigByteCount(), Path.GetFileName(bmp));
            }
            finally
            {
                // Close runs even when saving or writing the file throws.
                pad.Close();
            }
        }

        static eRxJalraBex EPrescribingEngine(string password)
        {
            string engine = Setting("EPrescribingEngineUrl");
            // The three names are appended to the configured base with no separator, so that value
            // must already end with one.
            eRxJalraBex erx = new eRxJalraBex { EngineUploadURL = engine + "upload", EngineDownloadURL = engine + "download", WebBrowserURL = engine + "signon" };
            erx.SetCredentials(Setting("EPrescribingVendor"), password, "Springfield Dental School Clinic", "DesktopExample", "1.0", "springfield-clinic", 7);
            return erx;
        }

        static bool SendMarta(eRxJalraBex erx)
        {
            // Muted hides what the library writes to standard output during the send; only the
            // returned flag comes back, and the error fields are read from the engine afterwards.
            return Muted(() => erx.SendPatient(1047, "Marta", "Okafor", "Louise", "04/22/1978", "F", "", "", "en", "217-555-0147",
                "12 Elm Street", "", "Springfield", "IL", "62701", "", 0, eRxJalraBex.eRxReview.Unknown));
        }

        static string EPrescribing()
        {
            // The host's main window, which owns the sign-on window.
            Form host = new Form { Text = "Host", ClientSize = new Size(200, 60), StartPosition = FormStartPosition.Manual, Location = new Point(1000, 20), ShowInTaskbar = false };
            // Showing the form gives it the window handle that SetParentWindow receives.
            host.Show();
            eRxJalraBex erx = EPrescribingEngine(Setting("EPrescribingVendorPassword"));
            erx.SetParentWindow(host.Handle);
            bool sent = SendMarta(erx);
            // The error fields are read right after the send, before SingleSignOn runs.
            string error = erx.ErrorCode + " " + erx.ErrorText;
            bool signedOn = erx.SingleSignOn(1047, eRxJalraBex.eRxMode.Patient, "");
            // The sign-on window shows the engine's page once it has come in.
            Control page = Application.OpenForms.OfType<EmbeddedBrowserWindow>().Single().Controls.OfType<ChromiumWebBrowser>().Single();
            // The loop ends as soon as the browser's Text no longer starts with "http", or after
            // 50 rounds of 100 ms, about five seconds.
            for (int i = 0; i < 50 && page.Text.StartsWith("http"); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            // The send error is printed only when the send failed.
            return string.Format("patient 1047 sent {0}{1}; sign-on {2}, the engine shows \"{3}\"", sent, sent ? "" : " (" + error + ")", signedOn, page.Text);
        }

        static string EPrescribingErrors()
        {
            // This engine carries a password other than the configured one, so its send fails and
            // its error fields are printed; the second engine, with the right password, sends a
            // medication for patient 2001, whom no job has sent.
            eRxJalraBex wrong = EPrescribingEngine("not-the-password");
            bool sent = SendMarta(wrong);
            eRxJalraBex erx = EPrescribingEngine(Setting("EPrescribingVendorPassword"));
            bool medication = Muted(() => erx.SendMedication(88, "", 2001, 7, "", "Amoxicillin 500 MG Oral Capsule", "500 mg", "21", "one capsule three times a day", 0, "", "03/15/2024", "", false));
            return string.Format("patient sent with a wrong password {0}: error {1} \"{2}\"; medication of patient 2001, never sent, {3}: error {4} \"{5}\"",
                sent, wrong.ErrorCode, wrong.ErrorText, medication, erx.ErrorCode, erx.ErrorText);
        }

        static Pelnomex.SOAPAPI.Patient Patient(string chart, string bsn, string mobile)
        {
            // Only the chart, BSN and mobile number vary between calls; every other patient field
            // is fixed.
            return new Pelnomex.SOAPAPI.Patient("1047", "1978-04-22", "F", "Marta Okafor", "Keizersgracht 12", "1015 CJ", "Amsterdam", "020-5550147", mobile, bsn, "N", chart);
        }

        static bool Register(Pelnomex.SOAPAPI.SOAP_ACTION action, Pelnomex.SOAPAPI.Patient patient)
        {
            Pelnomex.SOAPAPI.GeneralPractitioner gp = new Pelnomex.SOAPAPI.GeneralPractitioner("GP-0088", "H. de Vries", "Prinsengracht 200", "1016 HG", "Amsterdam", "020-5550188", "", "praktijk@example.org");
            // The action enum is passed as an int, and the service address comes from the
            // configuration.
            return new Pelnomex.SOAPAPI.SOAPAPI().POSTRVCRequest((int)action, "frontdesk", Setting("GpRegistrationUrl"), patient, gp);
        }

        static string GpRegistration()
        {
            bool added = Register(Pelnomex.SOAPAPI.SOAP_ACTION.Add, Patient("PT-1047", "111222333", "06-12345678"));
            // Update resends the same chart and BSN with a different mobile number.
            bool updated = Register(Pelnomex.SOAPAPI.SOAP_ACTION.Update, Patient("PT-1047", "111222333", "06-87654321"));
            // What the service holds under the ID, asked from it directly.
            XElement held;
            using (WebClient client = new WebClient())
                held = XElement.Parse(client.DownloadString(Setting("GpRegistrationUrl") + "?id=PT-1047"));
            return string.Format("PT-1047 added {0}, new mobile sent {1}; the service holds {2}, born {3}, BSN {4}, mobile {5}, registered by {6}",
                added, updated, (string)held.Element("Name"), (string)held.Element("Birthdate"), (string)held.Element("BSN"), (string)held.Element("Mobile"), (string)held.Attribute("registeredBy"));
        }

        static string GpRefusals()
        {
            // GpRegistration runs earlier in the list, so this Add repeats a chart the service
            // already holds and the returned flag shows whether it refuses the duplicate.
            bool again = Register(Pelnomex.SOAPAPI.SOAP_ACTION.Add, Patient("PT-1047", "111222333", "06-12345678"));
            return "PT-1047 added again " + again;
        }
    }
}
