/*
 * Builds a printable summary of one provider's results for a reporting year and returns it as a
 * PDF. Page_Load checks the provider and year, fills the header labels, and on the first request
 * builds three sections: measure rows with subtotals, Medicaid patient volume, and CQM rows. The
 * pass and total counters are filled while measure rows are added and are read by the subtotal
 * builders, so measure loading must come first. Render captures the finished HTML, rewrites
 * relative image, stylesheet and script URLs to absolute ones, and pipes it through wkhtmltopdf.
 * The PDF is then streamed, or stored against the year before redirecting; a year already
 * submitted streams its stored PDF instead.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using MUDashboardModule.Code.BaseClasses;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using MUDashboardModule.Classes;

namespace MUDashboardModule
{
    public partial class PrintPage : MuBasePage
    {

        #region Private Members

        /// <summary>
        /// Reporting-year record resolved by CheckYear. Every later step reads its dates, stage and
        /// submission state, so CheckYear has to succeed before anything else runs.
        /// </summary>
        MRYear _mrYear = null;
        /// <summary>
        /// Repository used both for loading measure, CQM and volume figures and for saving the
        /// generated PDF back to the year.
        /// </summary>
        readonly Code.DataAccess.GUIRepository _gr = new Code.DataAccess.GUIRepository();
        /// <summary>
        /// Measure result store. When CheckIsValidSessionMeasuresSummaries reports it valid, stage
        /// 2 and 3 figures are read from it; otherwise they are computed by the repository and
        /// added to it.
        /// </summary>
        readonly MeasuresSummary _measuresSummary = new MeasuresSummary();
        /// <summary>
        /// CQM result store, used the same way as the measure store: read when valid, otherwise
        /// computed through the repository and filled.
        /// </summary>
        readonly CQMSummary _cqmSummary = new CQMSummary();

        // measure calculations
        int _totalCore;
        /// <summary>
        /// Row counts per group. AddMeasure adds one for every rendered row, sub-measures included,
        /// and the pass counters grow only on the passing branches.
        /// </summary>
        int _totalMenu;
        int _passedCore;
        int _passedMenu;
        /// <summary>
        /// Count of failed sub-measures that are forgiven because their parent objective met its
        /// required share. The subtotal and total checks add it to the passed count, so a group can
        /// show as complete despite those failures.
        /// </summary>
        int _failsPassed;

        // cqm logic
        readonly char[] _trimChars = new char[] { 'a', 'b', 'c', 'd', 'e', 'f' };

        #endregion

        #region Page Load

        /// <summary>
        /// Order matters here: the provider must be known before the year can be looked up, and the
        /// year must be known before the header and lists can read its dates.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            // CheckProvider runs first because CheckYear reads CurrentProvider.Id.
            if (!CheckProvider())    
            {
                // The single-argument Redirect ends the response, so the code after it does not
                // run for this request.
                Response.Redirect("SelectProvider.aspx");
            }

            if (!CheckYear()) 
            {
                Response.Redirect("SelectReportingYear.aspx");
            }

            // Runs on every request. dateLbl, which it fills, is read again by Render for the PDF
            // footer.
            LoadHeader();

            if (!IsPostBack)
            {
                // The measure, volume and CQM sections are built only on the initial request.
                LoadList();
            }
        }

        #endregion

        #region OnRender

        /// <summary>
        /// Replaces normal rendering. The page HTML is written into a buffer instead of to the
        /// client, and only PDF bytes, text or a redirect leave the server.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {

            //get the html of the page for the wkhtml conversion
            StringBuilder stringWriter = new StringBuilder();
            HtmlTextWriter htmlWriter = new HtmlTextWriter(new System.IO.StringWriter(stringWriter));
            // Renders the whole control tree, including every dynamically added row, into the
            // buffer.
            base.Render(htmlWriter);

            string input = stringWriter.ToString();

            //file name
            var filename = "MUSummary_" + CurrentProvider.ProviderCode.Trim() + "_" + DateTime.Now.ToString("MMMddyyyy_HHmmss");
            // The base name is the trimmed provider code plus a timestamp in MMMddyyyy_HHmmss
            // form. It is cleaned by MakeValidFileName before it goes into the content-disposition
            // header and is stored as PDFName.
            filename = Code.DataAccess.GUIRepository.MakeValidFileName(filename);					

            //save or print only
            if (_mrYear.Submitted == MRYearSubmitted.Yes)
            {

                //has already been saved so go directly there				
                if (Action == PageAction.SaveAndRedirect)
                {
                    // A submitted year cannot be saved again. The redirect carries s=error, and
                    // the return stops processing if the redirect does not end the response.
                    Response.Redirect("SelectReportingYear.aspx?s=error");
                    return;
                }

                //print the pdf
                Response.ClearContent();
                // The buffered output and headers are cleared so that only the PDF bytes and the
                // headers set next reach the client.
                Response.ClearHeaders();
                Response.ContentType = "Application/pdf";
                // Names the file the browser offers when saving, for example
                // MUSummary_<code>_<timestamp>.pdf.
                Response.AddHeader("content-disposition", "filename=" + filename + ".pdf");				

                // These are the bytes stored by the save branch when the year was first submitted.
                if (_mrYear.PDFSummary != null)
                {
                    Response.BinaryWrite(_mrYear.PDFSummary);
                }
                else
                {
                    // Plain text is written under the PDF content type when no PDF was stored.
                    Response.Write("Failed to load PDF document");
                }

                // Ends the response here, so none of the captured HTML is sent.
                Response.End();
            }
            //generate a new pdf
            else
            {

                //                  Determine filesystem path for wkhtmltopdf.exe 

                var userAppFolder = System.Web.HttpContext.Current.Request.ApplicationPath; //Application
                // Maps the application root to its physical folder. Both wkhtmltopdf.exe and the
                // stage/year header templates are expected directly under it.
                var userAbsoluteFolder = System.Web.HttpContext.Current.Request.MapPath(userAppFolder);
                var processFolder = userAbsoluteFolder;


                // The using block disposes the process handle on every path, including after Kill
                // on timeout.
                using (Process p = new Process())
                {
                
                    var name = FormatService.GetFullName(CurrentProvider.FirstName, CurrentProvider.LastName, NameFormatType.LastName);
                    // The provider name is trimmed by WebString.Trim with 30 and 1, then
                    // HTML-decoded so the footer shows plain characters rather than entities.
                    name = HttpUtility.HtmlDecode(Code.Classes.WebString.Trim(name,30,1));
                    // The header template is picked by stage and year as
                    // PrintHeaderSt{Stage}Yr{Year}.htm. The footer-left text is escaped for a
                    // double-quoted argument, and the "\n" splits it into two footer lines. The
                    // closing "- -" makes wkhtmltopdf read HTML from standard input and write the
                    // PDF to standard output, which the pipes below depend on.
                    p.StartInfo = new ProcessStartInfo
                    {
                        FileName = System.IO.Path.Combine(processFolder, "wkhtmltopdf\\wkhtmltopdf.exe"),                    
                        UseShellExecute = false,
                        Arguments =  " --header-html " + System.IO.Path.Combine(processFolder, "PrintHeaderSt" + _mrYear.Stage.ToString() + "Yr" + _mrYear.Year.ToString() + ".htm") + " --margin-top 2.1cm --margin-bottom 2cm " +
                            " --header-spacing 1 " +
                            " --footer-font-size 7 " +
                            " --footer-spacing 7 " +
                            " --page-size Letter " +
                            " --footer-left \"" + EscapeArgument("Created on " + DateTime.Now.ToString("MMM d, yyyy 'at' h:mm tt") + " by " + FormatService.GetFullName(CurrUser.FirstName, CurrUser.LastName, NameFormatType.LastName) + "\n" +
                            name + "   License #: " + CurrentProvider.Provider.License.Trim() +
                            "   NPI #:" + CurrentProvider.Provider.NPI.Trim() + "   " + (CurrentProvider.Provider.IsTIN ? "TIN" : "SSN") + " #: " + CurrentProvider.Provider.Specialist.Trim() +
                            "   " + dateLbl.Text) + "\"" +
                            "  --footer-right \"Page [page] of [topage]\" - -",
                        CreateNoWindow = true,
                        RedirectStandardOutput = true,
                        RedirectStandardInput = true,
                    };

                    // Must start before anything is written to StandardInput, because the
                    // redirected streams exist only once the process is running.
                    p.Start();
                    // With AutoFlush, the whole HTML string is pushed to the pipe as it is written
                    // instead of waiting in a buffer.
                    p.StandardInput.AutoFlush = true;

                    #region Process Page Var

                    //absolute path to all images
                    var imgUrl = GetImage(input);
                    // The three rewrites are chained, each taking the previous output, so img,
                    // link and script URLs all end up absolute in one string. jsUrl therefore
                    // holds the complete HTML, not a URL.
                    var cssUrl = GetCss(imgUrl);
                    var jsUrl = GetJs(cssUrl);
                    #endregion

                    // wkhtmltopdf returns file as output
                    p.StandardInput.Write(jsUrl);
                    // Closing standard input tells wkhtmltopdf the HTML is complete. Without it
                    // the tool keeps waiting for input and never finishes writing the PDF.
                    p.StandardInput.Dispose();

                    var pdf = new System.IO.MemoryStream();
                    // Output is drained to end-of-stream before WaitForExit. If the code waited
                    // first, the tool could block on a full output pipe and the wait would only
                    // end at the timeout.
                    p.StandardOutput.BaseStream.CopyTo(pdf);

                    //generate the new pdf or print the pdf
                    if (p.WaitForExit(60000)) 
                    {
                        // The full PDF produced by the tool; it is either stored or streamed
                        // below.
                        byte[]    b = pdf.ToArray();

                        // In save mode the PDF is attached to the year and the user is sent back
                        // to the year list instead of receiving the file.
                        if (Action == PageAction.SaveAndRedirect)
                        {
                            //link the pdf to the mryear
                            _mrYear.Submitted = MRYearSubmitted.Yes;
                            // The year is marked submitted and the name and bytes are stored, so
                            // later visits take the stored-PDF branch above.
                            _mrYear.PDFName = filename;
                            _mrYear.PDFSummary = b;
                            // The updated record is assigned to the base page's MRYear property
                            // before it is persisted.
                            MRYear = _mrYear;
                            _gr.SaveMRYearPDF(_mrYear);

                            //redirect to the reporting page
                            Response.Redirect("SelectReportingYear.aspx");

                        }

                        // Streams the fresh PDF, reached when not saving.
                        Response.ClearContent();
                        Response.ClearHeaders();                    
					
                        //print the pdf
                        Response.ContentType = "Application/pdf";
                        Response.AddHeader("content-disposition", "filename=" + filename + ".pdf");
                        Response.BinaryWrite(b);

                        // Stops page processing so nothing after the PDF bytes is written.
                        Response.End();
                    }
                    else 
                    {
                        // After 60 seconds without exit the tool is killed, and Render returns
                        // without writing anything to the page output.
                        p.Kill();
                    }
                }
            }            
        }

        // escapes text placed inside a double-quoted command line argument
        static string EscapeArgument(string value)
        {
            // A null or empty value becomes an empty string, so the caller's quotes wrap nothing.
            if (string.IsNullOrEmpty(value))
            {
                return value ?? string.Empty;
            }

            // Applies the usual Windows rules for backslashes inside a quoted argument. A run of
            // backslashes is held back until the next character shows how to write it.
            StringBuilder escaped = new StringBuilder();
            int backslashes = 0;
            foreach (char ch in value)
            {
                // Backslashes are only counted here; how many are emitted depends on what follows
                // them.
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }

                if (ch == '"')
                {
                    // Before a quote, each held backslash is doubled and one more is added to
                    // escape the quote itself. Trace: a\"b gives a, then \\\" , then b, which is
                    // a\\\"b.
                    escaped.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    // Before any other character, backslashes stay literal and are copied
                    // unchanged. For example, C:\x keeps its single backslash.
                    escaped.Append('\\', backslashes);
                }

                escaped.Append(ch);
                backslashes = 0;
            }

            // Trailing backslashes are doubled because the caller appends a closing quote. Trace:
            // x\ becomes x\\, so the quote still ends the argument.
            escaped.Append('\\', backslashes * 2);
            return escaped.ToString();
        }

        #endregion

        #region Page Utils

        /// <summary>
        /// The provider is the one held by the base page. A missing provider sends the user to
        /// provider selection.
        /// </summary>
        bool CheckProvider()
        {
            if (CurrentProvider == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// There are three cases. A nonzero year query value loads that year from the repository.
        /// Otherwise the MRYear already held by the base page is reused. If neither exists, the
        /// result is false. A query such as year=abc parses to 0 and so takes the fallback path.
        /// </summary>
        bool CheckYear()
        {
            bool valid = true;

            if (Year != 0)
            {
                // The repository returns a record even when nothing matches, and a Year of 0 on it
                // signals "not found".
                MRYear yr =  _gr.GetMRYear(CurrentProvider.Id, Year);
                if ((yr.Year != 0))
                {
                    _mrYear = yr;
                    // The loaded year is also stored in the base page's MRYear, which later code
                    // reads for Stage and Year.
                    MRYear = yr;
                }
                else
                {
                    valid = false;
                }
            }
            else if (MRYear != null)
            {
                // Used when the page is opened without a year parameter, for example on a postback
                // or a second print.
                _mrYear = MRYear;
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Values are HTML-encoded because Label.Text is emitted as raw markup.
        /// </summary>
        void LoadHeader()
        {

            // Dates use the "MMM d, yyyy" format. A missing date leaves that side empty, so only a
            // start date gives "<start> - ".
            string start = _mrYear.DateFrom.HasValue ? _mrYear.DateFrom.Value.ToString("MMM d, yyyy") : "";
            string end = _mrYear.DateTo.HasValue ? _mrYear.DateTo.Value.ToString("MMM d, yyyy") : "";

            dateLbl.Text = start + " - " + end;

            provFullName.Text = "";
          
            // The name is encoded before it is trimmed, so WebString.Trim works on the encoded
            // text.
            string fullname = HttpUtility.HtmlEncode(FormatService.GetFullName(CurrentProvider.FirstName,CurrentProvider.LastName, NameFormatType.LastName));
            provFullName.Text = Code.Classes.WebString.Trim(fullname, 60, 1);
            provCode.Text = HttpUtility.HtmlEncode(CurrentProvider.ProviderCode.Trim());
            // The group label is filled only when the group is not blank; otherwise it keeps
            // whatever its markup sets.
            if (CurrentProvider.Provider.Group.Trim().Length > 0)
            {
                provGroup.Text = HttpUtility.HtmlEncode(CurrentProvider.Provider.Group);
            }

            Tin.Text = HttpUtility.HtmlEncode(CurrentProvider.Provider.Specialist);
            Cda.Text = HttpUtility.HtmlEncode(CurrentProvider.Provider.License);
            Npi.Text = HttpUtility.HtmlEncode(CurrentProvider.Provider.NPI);

            // Only the caption switches between TIN and SSN. The Tin label shows Specialist in
            // both cases.
            TinLbl.Text = CurrentProvider.Provider.IsTIN ? "TIN" : "SSN";
        }

        #endregion

        #region Data Load

        /// <summary>
        /// The lists are built only when both reporting dates and a provider are present; otherwise
        /// the two empty placeholders are shown.
        /// </summary>
        void LoadList()
        {

            DateTime start = _mrYear.DateFrom.HasValue ? _mrYear.DateFrom.Value : DateTime.Today.AddDays(-90);
            DateTime end = _mrYear.DateTo.HasValue ? _mrYear.DateTo.Value : DateTime.Today;

            if (_mrYear.DateFrom.HasValue && _mrYear.DateTo.HasValue && CurrentProvider != null)
            {

                MuListEmpty.Visible = false;
                MuListEmpty2.Visible = false;
                // Must come before the two summary rows because it fills the counters and
                // _failsPassed that they read.
                LoadMeasures(start, end);


                // The core subtotal and the combined core-plus-menu total are both appended to the
                // core panel, after its measure rows.
                MuListScroll.Controls.Add(GetSubTotal(_passedCore, _totalCore));
                MuListScroll.Controls.Add(GetMeasureTotal(_passedCore + _passedMenu, _totalCore + _totalMenu));

                LoadMedicaidPatientVolume(start, end);
                LoadCqmMeasures(start, end);
            }
            else
            {

                MuListEmpty.Visible = true;
                MuListEmpty2.Visible = true;
            }
        }

        /// <summary>
        /// Reads measure definitions from the package-specific Measures XML and renders every
        /// active measure of the year's stage. Measures with sub-measures get a container holding a
        /// header row plus one row per sub-measure. The ref variables are scratch outputs shared by
        /// all AddMeasure calls.
        /// </summary>
        void LoadMeasures(DateTime start, DateTime end)
        {

            bool even = false;
            // The stage is narrowed to a byte for the summary validity check.
            byte stage = Convert.ToByte(_mrYear.Stage);
            int numerator = 0;
            int denominator = 0;
            int exclusionVal = 0;
            int attestationVal = 0;
            int additionalVal = 0;
            int resultVal = 0;

            // Check valid summaries (do calculation if needed) before processing measures
            bool isValidSessionMeasuresSummaries = _measuresSummary.CheckIsValidSessionMeasuresSummaries(stage, CurrentProvider.Id, _mrYear.Year, start, end);
                        
            // Load measures
            XmlSerializer deserializer = new XmlSerializer(typeof(Measures));
            // The file name is "Measures" plus PackageInfixName plus ".xml", resolved under the
            // application root.
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(Server.MapPath("~/Measures" + MuProcedurePackage.PackageInfixName + ".xml"), new System.Xml.XmlReaderSettings());
            Measures measures = (Measures)deserializer.Deserialize(reader);
            reader.Close();
            // Reset here because it is only added to while sub-measure groups are evaluated below.
            _failsPassed = 0;
            foreach (Measure measure in measures.Measure)
            {
                // Inactive measures and measures of other stages are not rendered, but inactive
                // ones still skip the shading toggle at the end of the loop.
                if (measure.Active && measure.Stage == _mrYear.Stage)
                {
                  
                    if (measure.SubMeasure == null || measure.SubMeasure.Length == 0)
                    {
                        // A measure without sub-measures becomes one row and is appended directly
                        // to the core or menu panel.
                        AddMeasure(isValidSessionMeasuresSummaries, start, end, measure, ref numerator, even, ref denominator, ref exclusionVal, ref attestationVal, ref additionalVal, ref resultVal);
                    }
                    else
                    {
                        //sub measures

                        Panel parent = measure.Core ? MuListScroll : MuListScroll2;
                        // The container is passed to AddMeasure as its row argument, so all
                        // sub-measure rows nest under this header row.
                        Panel container = new Panel() { CssClass = "PageBreakAvoid" };// "MUListSubMeasureContainerPrint" is not used. Although commented out in stylesheet, page breaks still occur on some browsers.
                        Panel row = new Panel { CssClass = "MUListRowPrint" };
                        container.Controls.Add(row);
                        parent.Controls.Add(container);
                        
                        // The measure number column appears only when ShowMNumber is positive,
                        // matching the same check in AddMeasure.
                        if (Code.Services.Settings.General.ShowMNumber > 0)
                        {
                            Panel number = new Panel { CssClass = "SummaryNumberPrint" };
                            number.Controls.Add(new LiteralControl(measure.Number.ToString() + ":"));
                            row.Controls.Add(number);
                        }
                        Panel name = new Panel { CssClass = "SummaryNamePrint" };
                        row.Controls.Add(name);
                        Panel subName = new Panel();
                        name.Controls.Add(subName);
                        subName.Controls.Add(new LiteralControl(measure.Name));
                        // Alternate groups get a full-width gray image behind the row, flagged
                        // with the SummaryListBackground class.
                        if (even)
                        {
                            HtmlImage rowBg = new HtmlImage { Src = "images/gray.1x1.png", Width = 960, Height = 70 };
                            rowBg.Attributes.Add("class", "SummaryListBackground");
                            row.Controls.Add(rowBg);
                        }


                        // Check for sub measure pass percent

                        int alt1Num = 0, alt1Den = 0, alt2Num = 0;
                        // Pass counts before the group, used to work out how many of this group's
                        // sub-measures passed.
                        int tmpCorePassed = _passedCore;
                        int tmpMenuPassed = _passedMenu;

                        if (measure.SubMeasuresToPassObjective != null)
                        {
                            // The "passed/needed" text is split on '/'. For example, "1/2" gives
                            // alt1Num 1 and alt1Den 2. A part that does not parse leaves 0 because
                            // TryParse sets the output to 0 on failure.
                            var split = measure.SubMeasuresToPassObjective.Split(new char[] {'/'});

                            int value;
                            int.TryParse(split[0], out value);
                            alt1Num = value;
                            int.TryParse(split[1], out value);
                            alt1Den = value;
                        }
                        

                        foreach (Measure subMeasure in measure.SubMeasure)
                        {
                            // A sub-measure passed if AddMeasure raised the counter of its own
                            // group. If that counter did not move, it failed and is counted in
                            // alt2Num.
                            int measurePassCorePre = _passedCore; int measurePassMenuPre = _passedMenu; // to check if measure passed
                            AddMeasure(isValidSessionMeasuresSummaries, start, end, subMeasure, ref numerator, even, ref denominator, ref exclusionVal, ref attestationVal, ref additionalVal, ref resultVal, container);
                            if ((measure.SubMeasuresToPassObjective != null && subMeasure.Core && measurePassCorePre == _passedCore) ||
                                (measure.SubMeasuresToPassObjective != null && !subMeasure.Core && measurePassMenuPre == _passedMenu))
                            {
                                alt2Num++;
                            }
                        }

                        if (measure.SubMeasuresToPassObjective != null)
                        {
                            // Passes inside this group only. With "1/2" and two sub-measures, one
                            // pass gives 1, which is at least 1 and below 2, so the one failure is
                            // forgiven. Two passes give 2, which is not below 2, so nothing is
                            // added. No passes give 0, below 1, so nothing is added.
                            int correctedPassedCount = (_passedCore + _passedMenu - (tmpCorePassed + tmpMenuPassed));
                            if (correctedPassedCount < alt1Den && correctedPassedCount >= alt1Num)
                            {
                                _failsPassed += alt2Num;
                            }
                        }
                    }                    
                }

                if (measure.Active)
                {
                    // Shading alternates for every active measure, including active ones of other
                    // stages that were not rendered.
                    even = !even;
                }
            }
        }

        /// <summary>
        /// Gets one measure's figures and renders its row. Stage 1 figures always come from the
        /// repository. Stage 2 and 3 figures come from the summary store when it is valid;
        /// otherwise they are computed and then stored. The row's pass or fail decides whether the
        /// core or menu pass counter grows. The row goes under the core or menu panel, or under row
        /// when a sub-measure container is given.
        /// </summary>
        void AddMeasure(bool isValidSessionMeasuresSummaries, DateTime start, DateTime end, Measure measure, ref int numerator, bool even, ref int denominator, ref int exclusionVal, ref int attestationVal, ref int additional,  ref int result, Panel row = null)

        {

            ResultType calcResult;

            if (measure.Stage == 1)
            {           
                // Core or menu type, number and alternate select the figure. The outputs overwrite
                // the caller's ref variables.
                _gr.SummaryStage1((measure.Core ? MeasureType.Core : MeasureType.Menu), measure.Number, measure.Alternate, 
									                    CurrentProvider.Id, start, end, MuProcedurePackage.PackageInfixName,
                                                        out numerator, out denominator, out exclusionVal, out attestationVal, out additional, out result, out calcResult);
            }
            else if (measure.Stage == 2)
            {
                if (isValidSessionMeasuresSummaries)
                {
                    // The cached path returns the same seven outputs as the repository call it
                    // replaces.
                    _measuresSummary.GetMeasuresSummary(measure.Stage, (measure.Core ? MeasureType.Core : MeasureType.Menu), measure.Number, measure.SubMeasureNumber, measure.Alternate,
                        CurrentProvider.Id, MRYear.Year, start, end,
                        out numerator, out denominator, out exclusionVal, out attestationVal, out additional, out result, out calcResult);
                }
                else
                {
                    _gr.SummaryStage2((measure.Core ? MeasureType.Core : MeasureType.Menu), measure.Number, measure.SubMeasureNumber, measure.Alternate,
                                                        CurrentProvider.Id, MRYear.Year, start, end, MuProcedurePackage.PackageInfixName,
                                                        out numerator, out denominator, out exclusionVal, out attestationVal, out additional, out result, out calcResult);

                    // The just-computed figures are stored so later requests with a valid store
                    // can skip the repository.
                    _measuresSummary.AddMeasuresSummaryList(measure.Stage, (measure.Core ? MeasureType.Core : MeasureType.Menu), measure.Number, measure.SubMeasureNumber, measure.Alternate,
                                                            CurrentProvider.Id, MRYear.Year, start, end,
                                                            numerator, denominator, exclusionVal, attestationVal, additional, result, calcResult);
                }
                
            }
            else if (measure.Stage == 3)
            {
                
                if (isValidSessionMeasuresSummaries)
                {
                    _measuresSummary.GetMeasuresSummary(measure.Stage, (measure.Core ? MeasureType.Core : MeasureType.Menu), measure.Number, measure.SubMeasureNumber, measure.Alternate,
                        CurrentProvider.Id, MRYear.Year, start, end,
                        out numerator, out denominator, out exclusionVal, out attestationVal, out additional, out result, out calcResult);
                }
                else
                {
                    _gr.SummaryStage3((measure.Core ? MeasureType.Core : MeasureType.Menu), measure.Number, measure.SubMeasureNumber, measure.Alternate,
                                                        CurrentProvider.Id, MRYear.Year, start, end, MuProcedurePackage.PackageInfixName,
                                                        out numerator, out denominator, out exclusionVal, out attestationVal, out additional, out result, out calcResult);

                    _measuresSummary.AddMeasuresSummaryList(measure.Stage, (measure.Core ? MeasureType.Core : MeasureType.Menu), measure.Number, measure.SubMeasureNumber, measure.Alternate,
                                                            CurrentProvider.Id, MRYear.Year, start, end,
                                                            numerator, denominator, exclusionVal, attestationVal, additional, result, calcResult);
                }
            }

            Panel parent;
			
            // Every rendered row is counted in its group total, whether it passes or not.
            if (measure.Core)
            {
                parent = MuListScroll;
                _totalCore++;
            }
            else
            {
                parent = MuListScroll2;
                _totalMenu++;
            }

            string css = "MUListRowPrint";
            Panel rowPanel = new Panel { CssClass = css };
            Panel number = new Panel { CssClass = "SummaryNumberPrint" };
            Panel name = new Panel { CssClass = "SummaryNamePrint" };
            // Sub-measures use the linked row style and an indented name style.
            if (measure.SubMeasureNumber > 0 )
            {
                css = "MUListRowLinkedPrint";
                rowPanel.CssClass = css;
                name.CssClass = "SummaryNameSubPrint";
            }

            Panel reason = new Panel { CssClass = "SummaryReasonPrint" };
            Panel icon = new Panel();
            Panel container = new Panel { CssClass = "SummaryResultContainerPrint" };
            Panel resultPanel = new Panel { CssClass = "SummaryResultPrint" };
            Panel numDen = new Panel { CssClass = "SummaryNumDenomPrint" };
            Panel percent = new Panel { CssClass = "SummaryRNumberPrint" };


            // Only top-level measures show their number; a sub-measure gets a non-breaking space
            // to keep the column.
            number.Controls.Add(measure.SubMeasureNumber == 0 ? new LiteralControl(measure.Number.ToString() + ":") : new LiteralControl("&nbsp;"));
            // A sub-measure name is prefixed with its number, for example "2. " plus the name.
            name.Controls.Add(measure.SubMeasureNumber > 0 ? new LiteralControl(measure.SubMeasureNumber.ToString() + ". " + measure.Name) : new LiteralControl(measure.Name));


            //if calculated
            if (measure.Calculated)
            {
                //if excluded
                if (result == (int)Result.Excluded)
                {
                    // An excluded calculated measure counts as passed and shows a check.
                    rowPanel.CssClass += " Passed";
                    resultPanel.Controls.Add(new LiteralControl("Excluded"));
                    icon.CssClass = "SummaryIconPassPrint";
                    icon.Controls.Add(new HtmlImage { Src = "images/Check.15x15.png" });

                    //add written rx to exclusions
                     if (measure.Core && measure.Stage == 1 &&
                          ((measure.Number == 4) || (measure.Number == 1)) 
                          || (measure.Core && measure.Stage == 2 &&
                          (measure.Number == 4)) 
                          || (measure.Core && measure.Stage == 2 &&
                          (measure.Number == 3))
                             || (measure.Core && measure.Stage == 3 &&
                          (measure.Number == 2))
                             || (measure.Core && measure.Stage == 3 &&
                          (measure.Number == 4))
                         )
                     {

                         // For the listed core measures, an exclusion value of 1 replaces
                         // "Excluded" with a written count, for example "Excluded (12 written)",
                         // and hides the ratio and percent through display:none.
                         if (exclusionVal == 1)
                         {
                             // Removes the "Excluded" literal added a few lines earlier so that
                             // only the written-count text remains.
                             resultPanel.Controls.RemoveAt(0);
                             resultPanel.CssClass = "SummaryResultExclRxPrint";
                             resultPanel.Controls.Add(new LiteralControl("Excluded (" + additional.ToString()  + " written)"));
                             numDen.Style.Add(HtmlTextWriterStyle.Display, "none");
                             percent.Style.Add(HtmlTextWriterStyle.Display, "none");
                         }             
                     }

                    // Exclusion counts as a pass for the measure's group.
                    if (measure.Core)
                    {
                        _passedCore++;
                    }
                    else
                    {
                        _passedMenu++;
                    }
                }
                //calculated by numerator/denominator
                else if (denominator > 0)
                {

                    // AddCalculated gets the figures, the measure and both panels. Its true or
                    // false answer picks the pass or fail styling and whether a pass is counted.
                    if (AddCalculated(numerator, denominator, measure, 0, rowPanel, resultPanel))
                    {
                        // The class is rebuilt from the base class rather than appended to, so the
                        // row carries exactly one " Passed" suffix.
                        rowPanel.CssClass = css + " Passed";
                        icon.CssClass = "SummaryIconPassPrint";
                        icon.Controls.Add(new HtmlImage { Src = "images/Check.15x15.png" });

                        if (measure.Core)
                        {
                            _passedCore++;
                        }
                        else
                        {
                            _passedMenu++;
                        }
                    }
                    else
                    {
                        rowPanel.CssClass = css;
                        icon.CssClass = "SummaryIconFailPrint";
                        icon.Controls.Add(new HtmlImage { Src = "images/XBox.15x15.png" });
                    }

                    numDen.Controls.Add(new LiteralControl(numerator.ToString() + "/" + denominator.ToString()));
                    // The percentage is rounded to one decimal. For example, 7/9 gives 77.78,
                    // shown as "77.8%".
                    percent.Controls.Add(new LiteralControl(Math.Round((numerator * 100.0 / denominator), 1).ToString("N1") + "%"));
                }
                else if (result == (int)Result.Excluded)
                {
                    rowPanel.CssClass += " Passed";
                    resultPanel.Controls.Add(new LiteralControl("Excluded"));
                    icon.CssClass = "SummaryIconPassPrint";
                    icon.Controls.Add(new HtmlImage { Src = "images/Check.15x15.png" });

                    //add written rx to exclusions
                    if (measure.Core && measure.Stage == 1 &&
                          ((measure.Number == 4) || (measure.Number == 1))
                              || ((measure.SubMeasureNumber == 2) && (measure.Stage == 2) && (measure.Core)  &&
                              (measure.Number == 2))
                          || (measure.Core && measure.Stage == 2 &&
                          (measure.Number == 3))
                             || ((measure.SubMeasureNumber == 2) && (measure.Stage == 3) && (measure.Core) && 
                          (measure.Number == 3))
                             || (measure.Core && measure.Stage == 3 &&
                          (measure.Number == 4))
                         )
                    {
                        resultPanel.Controls.RemoveAt(0);
                        resultPanel.CssClass = "SummaryResultExclRxPrint";
                        resultPanel.Controls.Add(new LiteralControl("Excluded (" + additional.ToString() + " written)"));
                        numDen.Style.Add(HtmlTextWriterStyle.Display, "none");
                        percent.Style.Add(HtmlTextWriterStyle.Display, "none");
                    }

                    if (measure.Core)
                    {
                        _passedCore++;
                    }
                    else
                    {
                        _passedMenu++;
                    }
                }
                else
                {

                    // With no positive denominator the row is always a fail. AddCalculated still
                    // runs for its effect on the panels, its answer is ignored, and "0.0%" is
                    // shown instead of dividing.
                    AddCalculated(numerator, denominator, measure, 0, rowPanel, resultPanel);
                    rowPanel.CssClass = css;
                    numDen.Controls.Add(new LiteralControl(numerator.ToString() + "/" + denominator.ToString()));
                    percent.Controls.Add(new LiteralControl("0.0%"));

                    //add fail icon
                    icon.CssClass = "SummaryIconFailPrint";
                    icon.Controls.Add(new HtmlImage { Src = "images/XBox.15x15.png" });
                }
            }

                //exclusions for non-calculated measure
            else if (measure.Exclusion == null || measure.Exclusion.Length == 0 || !measure.Calculated)
            {
                // A non-calculated measure passes when excluded. For the listed measures it shows
                // the written count and removes the ratio and percent entirely, since
                // Visible=false stops them from rendering.
                if (result == (int)Result.Excluded)
                {
                    if ((measure.Number == 1 && measure.Stage == 1 && !measure.Core) ||
                        ((measure.SubMeasureNumber == 2) && (measure.Stage == 2) && (measure.Core) &&
                              (measure.Number == 2)) 
                          || (measure.Core && measure.Stage == 2 &&
                          (measure.Number == 3))
                             || ((measure.SubMeasureNumber == 2) && (measure.Stage == 3) && (measure.Core) &&
                          (measure.Number == 3))
                            || (measure.Core && measure.Stage == 3 &&
                          (measure.Number == 4))
                        )
                    {
                        rowPanel.CssClass += " Passed";
                        resultPanel.CssClass = "SummaryResultExclRxPrint";
                        resultPanel.Controls.Add(new LiteralControl("Excluded (" + additional.ToString() + " written)"));
                        numDen.Visible = false;
                        percent.Visible = false;
                        icon.CssClass = "SummaryIconPassPrint";
                        icon.Controls.Add(new HtmlImage { Src = "images/Check.15x15.png" });

                        if (measure.Core)
                        {
                            _passedCore++;
                        }
                        else
                        {
                            _passedMenu++;
                        }
                    }

                    else
                    {
                        rowPanel.CssClass += " Passed";
                        resultPanel.Controls.Add(new LiteralControl("Excluded"));
                        icon.CssClass = "SummaryIconPassPrint";
                        icon.Controls.Add(new HtmlImage { Src = "images/Check.15x15.png" });

                        if (measure.Core)
                        {
                            _passedCore++;
                        }
                        else
                        {
                            _passedMenu++;
                        }
                    }
                }
                else if (attestationVal > 0)
                {
                    // Any positive attestation value makes the measure pass as "Attested".
                    rowPanel.CssClass += " Passed";
                    resultPanel.Controls.Add(new LiteralControl("Attested"));
                    icon.CssClass = "SummaryIconPassPrint";
                    icon.Controls.Add(new HtmlImage { Src = "images/Check.15x15.png" });

                    if (measure.Core)
                    {
                        _passedCore++;
                    }
                    else
                    {
                        _passedMenu++;
                    }

                }
                else
                {
                                        
                    // With neither exclusion nor attestation, the measure is reported as not
                    // attested and fails.
                    resultPanel.Controls.Add(new LiteralControl("Not Attested"));
                    icon.CssClass = "SummaryIconFailPrint";
                    icon.Controls.Add(new HtmlImage { Src = "images/XBox.15x15.png" });
                }
            }

            //add controls
            if (row == null)
            {
                // With no row argument, the row goes straight to the core or menu panel.
                parent.Controls.Add(rowPanel);
            }
            else
            {
                // For sub-measures, the row goes inside the group container built by LoadMeasures.
                row.Controls.Add(rowPanel);
            }

            if (Code.Services.Settings.General.ShowMNumber > 0)
            {
                rowPanel.Controls.Add(number);
            }
            rowPanel.Controls.Add(name);
            rowPanel.Controls.Add(reason);

            if (exclusionVal > 0 )
            {
                // exclusionVal is a 1-based index into ExclusionReason. A value past the end falls
                // back to the first reason. For example, 3 with two reasons gives index 0, and 1
                // gives index 0.
                int pos = exclusionVal <= measure.ExclusionReason.Length ? (exclusionVal - 1) : 0;
                reason.Controls.Add(new LiteralControl( measure.ExclusionReason[pos] ));
            }

            // The icon, result column and shading are added only when some result text reached
            // resultPanel. Otherwise the row shows just its number, name and reason.
            if (resultPanel.Controls.Count > 0)
            {
                rowPanel.Controls.Add(icon);
                rowPanel.Controls.Add(container);

                container.Controls.Add(resultPanel);
                container.Controls.Add(numDen);
                container.Controls.Add(percent);

                if (even)
                {
                    HtmlImage rowBg = new HtmlImage { Src = "images/gray.1x1.png", Width = 960, Height = 70 };
                    rowBg.Attributes.Add("class", "SummaryListBackground");
                    rowPanel.Controls.Add(rowBg);
                }
            }
        }

        /// <summary>
        /// The group counts as complete when passed plus forgiven failures equals the total. For
        /// example, 5 passed, 1 forgiven and 6 total passes. Because it reads _failsPassed, it must
        /// run after LoadMeasures.
        /// </summary>
        Panel GetSubTotal(int numerator, int denominator) {
            Panel row = new Panel { CssClass = "MUListProgressPrint" };
            Panel icon = new Panel();
            Panel percent = new Panel { CssClass = "SummaryRNumberRightPrint" };
            string text = numerator.ToString() + "/" + denominator.ToString();
            percent.Controls.Add(new LiteralControl(text));

            // The displayed text stays the raw passed/total, without the forgiven count.
            if (numerator + _failsPassed == denominator)
            {
                icon.CssClass = "SummaryIconPassPrint";
                icon.Controls.Add(new HtmlImage { Src = "images/Check.15x15.png" });
                percent.CssClass = "SummaryRNumberRightPrint textPass";
            }
            else
            {
                icon.CssClass = "SummaryIconFailPrint";
                icon.Controls.Add(new HtmlImage { Src = "images/XBox.15x15.png" });
                percent.CssClass = "SummaryRNumberRightPrint textFail";
            }

            row.Controls.Add(icon);
            row.Controls.Add(percent);

            return row;
        }

        /// <summary>
        /// Uses the same completeness check as GetSubTotal, and also switches the background image
        /// between pass and fail.
        /// </summary>
        Panel GetMeasureTotal(int numerator, int denominator)
        {
            Panel container = new Panel { CssClass = "MUListTotalProgressPrint" };
            HtmlImage rowBg = new HtmlImage { Width = 240, Height = 60 };
            Panel icon = new Panel();
            Panel label = new Panel { CssClass = "SummaryProgressLabelPrint" };
            Panel percent = new Panel { CssClass = "SummaryRNumberRightPrint" };
            
            string text = numerator.ToString() + "/" + denominator.ToString();

            rowBg.Attributes.Add("class", "SummaryListBackground");
            label.Controls.Add(new LiteralControl("Total Passed"));
            percent.Controls.Add(new LiteralControl(text));

            if (numerator + _failsPassed == denominator)
            {
                icon.CssClass = "SummaryIconPassPrint";
                icon.Controls.Add(new HtmlImage { Src = "images/Check.15x15.png" });
                percent.CssClass = "SummaryRNumberRightPrint ";

                rowBg.Src = "../images/pass.1x1.png";
            }
            else
            {
                icon.CssClass = "SummaryIconFailPrint";
                icon.Controls.Add(new HtmlImage { Src = "images/XBox.15x15.png" });
                percent.CssClass = "SummaryRNumberRightPrint ";

                rowBg.Src = "../images/fail.1x1.png";
            }

            container.Controls.Add(icon);
            container.Controls.Add(percent);
            container.Controls.Add(label);
            container.Controls.Add(rowBg);

            return container;
        }
  
        /// <summary>
        /// The year's volume type picks the repository query and caption. Any other value leaves
        /// the counts at 0 and the caption empty, so the section shows a fail.
        /// </summary>
        void LoadMedicaidPatientVolume(DateTime start, DateTime end)
        {

            int totalPatients;
            int medicaidPatients = 0;
            int denominator = 0;            
            string printText = "";
            

            //calculate patients volume from data provider
            switch (MRYear.MedicaidVolumeType)
            {
                case MRYearMedicaidVolumeType.EP:
                    _gr.GetMedicaidVolume(CurrentProvider.ProviderCode, start, end, out totalPatients, out medicaidPatients, out denominator);                    
                    printText = "(EP) Percentage of Medicaid patients seen by me";
                    break;
                case MRYearMedicaidVolumeType.Faculty:
                    _gr.GetMedicaidVolumeFaculty(CurrentProvider.ProviderCode, start, end, out totalPatients, out medicaidPatients, out denominator);
                    printText = "(Faculty) Percentage of Medicaid patients seen by me or my students";                    
                    break;
                case MRYearMedicaidVolumeType.Proxy:
                    _gr.GetMedicaidVolumeProxy(CurrentProvider.ProviderCode, start, end, out totalPatients, out medicaidPatients, out denominator);                    
                    printText = "(Proxy) Percentage of Medicaid patients seen in my clinic";
                    break;
            }

            // Label

            Panel row = new Panel { CssClass = "MuListBlackPrint" };
            MedicaidVolume.Controls.Add(row);
            Panel label = new Panel { CssClass = "SummaryVolumeLbl" };
            label.Controls.Add(new LiteralControl("<br /><br />Calculate Medicaid Patient Volume as:"));
            row.Controls.Add(label);

            Panel row2 = new Panel { CssClass = "MuListBlackPrint" };
            MedicaidVolume.Controls.Add(row2);
            row2.Controls.Add(new LiteralControl(printText + "<br /><br />"));


            

            // Patient Volume
            
            Panel volumeRow = new Panel { CssClass = "MuListBlackPrint" };
            MedicaidVolume.Controls.Add(volumeRow);
			
            Panel progessLabel = new Panel { CssClass = "SummaryVolumeLbl" };
            
            //ID is required for jquery.progress.js library
            Panel progressPanel = new Panel();
            Panel volumeResult = new Panel { CssClass = "SummaryVolumeResultNumber" };
			Panel icon = new Panel();

            // The tooltip shows the raw counts and the threshold, for example "12/40, Threshold:
            // 30%".
            progressPanel.ToolTip = medicaidPatients.ToString() + "/" + denominator.ToString() + ", Threshold: 30%";
            // The id is written as a plain HTML attribute, so the element gets this exact id in
            // the output.
            progressPanel.Attributes.Add("ID","progressbarPatientVolume");

            // Uses floating-point division against the 30% threshold. For example, 12/40 is
            // exactly 30.0 and passes, while 299/1000 is 29.9 and fails.
            if (denominator > 0 && (((double)medicaidPatients * 100 / denominator) >= 30))
            {
                progressPanel.CssClass = "progressBarPass";
                volumeResult.CssClass += " textPass";
                icon.CssClass = "SummaryIconPassLeftPrint";
                icon.Controls.Add(new HtmlImage { Src = "images/Check.15x15.png" });
            }
            else
            {
                progressPanel.CssClass = "progressBarFail";
                volumeResult.CssClass += " textFail";
                icon.CssClass = "SummaryIconFailLeftPrint";
                icon.Controls.Add(new HtmlImage { Src = "images/XBox.15x15.png" });
            }

            //Calculate the percentage
            System.Web.UI.ClientScriptManager cs = Page.ClientScript;
            Type cstype = GetType();

            // Registration is keyed by page type and "PatientVolume". The percentage text is added
            // inside the same block as the script registration.
            if (!cs.IsClientScriptBlockRegistered(cstype, "PatientVolume"))
            {
                StringBuilder cstext = new StringBuilder();
                if (denominator > 0)
                {
                    // The shown percentage uses integer division and so truncates. 299/1000
                    // displays "29%", and 3/9 displays "33%".
                    cstext.Append(WrapScriptWithJavascriptTags(GenerateProgressScript("PatientVolume", medicaidPatients * 100 / denominator)));
                    volumeResult.Controls.Add(new LiteralControl((medicaidPatients * 100 / denominator).ToString(System.Globalization.CultureInfo.InvariantCulture) + "%"));
                }
                else
                {
                    cstext.Append(WrapScriptWithJavascriptTags(GenerateProgressScript("PatientVolume", 0)));
                    volumeResult.Controls.Add(new LiteralControl("0%"));
                }

                // WrapScriptWithJavascriptTags has already wrapped the script, so registration is
                // called without asking for tags to be added.
                cs.RegisterClientScriptBlock(cstype, "PatientVolume", cstext.ToString());
            }

            Panel volumePanel = new Panel() { CssClass = "SummaryVolumeResultBar" };
            Panel thresholdUi = new Panel() { CssClass = "progressThreshold" };

            progessLabel.Controls.Add(new LiteralControl("Medicaid Patient Volume"));

            volumePanel.Controls.Add(thresholdUi);
            // The threshold marker is placed 29 pixels from the left edge of the bar.
            thresholdUi.Attributes.Add("style", string.Format("left: {0}px;", (29)));

            volumePanel.Controls.Add(progressPanel);
            volumeRow.Controls.Add(progessLabel);
            volumeRow.Controls.Add(volumePanel);
            volumeRow.Controls.Add(volumeResult);
            volumeRow.Controls.Add(icon);

            Panel footer = new Panel { CssClass = "MuListBlackPrint" };
            MedicaidVolume.Controls.Add(footer);
            Panel footLabel = new Panel();
            footLabel.Controls.Add(new LiteralControl("Patient Volume is only for Eligible Providers who are participating in the Medicaid incentive program."));
            footer.Controls.Add(footLabel);                    
        }

        /// <summary>
        /// Renders one row per active CQM from the package-specific CQMs XML. A row whose numeric
        /// base matches the previous row's is shown as linked, without its number. Figures come
        /// from the CQM store when it is valid; otherwise the repository query is chosen by which
        /// exclusion and exception lists the CQM defines, and the result is stored. A script
        /// registered at the end evens out row heights.
        /// </summary>
        void LoadCqmMeasures(DateTime start, DateTime end)
        {
            bool even = false;
            CQMsCQM lastCqm = null;

            //load data source            
            var period = start.ToString("MMM d, yyyy") + " - " + end.ToString("MMM d, yyyy"); // Panel data binding creates HTML entities
            // The header shows the year of the end date in parentheses, followed by the period in
            // "MMM d, yyyy - MMM d, yyyy" form.
            CQMYearPanel.Controls.Add(new LiteralControl("(" + end.Year + ") " + period));
            // The number header is hidden when ShowCQMNumber is 0, matching the rows below, which
            // then omit their number cells.
            if (Code.Services.Settings.General.ShowCQMNumber == 0)
            {
                CQMNumberHeader.Visible = false;
            }

            // Load measures
            XmlSerializer deserializer = new XmlSerializer(typeof(CQMs));
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(Server.MapPath("~/CQMs" + MuProcedurePackage.PackageInfixName + ".xml"), new System.Xml.XmlReaderSettings());
            CQMs cqms = (CQMs)deserializer.Deserialize(reader);
            reader.Close();

            // Check valid summaries (do calculation if needed) before processing measures
            bool isValidSessionCQMSummaries = _cqmSummary.CheckIsValidSessionCQMSummaries(MRYear.Stage, CurrentProvider.Id, MRYear.Year, start, end);

            foreach (CQMsCQM cqm in cqms.CQM)
            {
                if (cqm.Active)
                {
                    // The empty-list placeholder is hidden as soon as any active CQM is found.
                    CQMListEmpty.Visible = false;
                    Panel row = new Panel { CssClass = "CQMListRowPrint" };

                    Panel numberPanel = new Panel { CssClass="DetailCQMNumberPrint" };
                    // TrimEnd drops any trailing letters a through f, so a number such as "12b" is
                    // shown as "12:".
                    numberPanel.Controls.Add(new LiteralControl(cqm.Number.TrimEnd(_trimChars) + ":"));

                    if (Code.Services.Settings.General.ShowCQMNumber > 0)
                    {
                        row.Controls.Add(numberPanel);
                    }

                    string subnumber = "";

                     //CQM3 subcqms not matching letter & ordering with Measures.xml
                    if (!String.IsNullOrEmpty(cqm.SubNumber))
                    {
                        subnumber = cqm.SubNumber + " ";
                    }
					
                    Panel namePanel = new Panel { CssClass = "DetailCQMNamePrint" };
                    // SummaryName is preferred when present; otherwise the full Name is used.
                    namePanel.Controls.Add(new LiteralControl(subnumber + (String.IsNullOrEmpty(cqm.SummaryName) ? cqm.Name : cqm.SummaryName)));

                    row.Controls.Add(namePanel);
                    CQMListScroll.Controls.Add(row);

                    Panel percentPanel = new Panel {CssClass = "DetailCQMPercentPrint"};
                    Panel exceptionPanel = new Panel {CssClass = "DetailCQMExceptionPrint"};
                    Panel exclusionPanel = new Panel { CssClass = "DetailCQMExclusionPrint" };
                    Panel resultPanel = new Panel { CssClass = "DetailCQMResultPrint" };
                    row.Controls.Add(percentPanel);
                    row.Controls.Add(exceptionPanel);
                    row.Controls.Add(exclusionPanel);
                    row.Controls.Add(resultPanel);                   

                    //get result and alternate
                    if (lastCqm != null)
                    {

                        int lastCqmNum;
                        int cqmNum;

                        // Both numbers are reduced to their numeric base. "12a" followed by "12b"
                        // both give 12, so the second row is linked and its number is blanked. If
                        // either number fails to parse, the row is never linked.
                        bool lastIntSucceeded = Int32.TryParse(lastCqm.Number.TrimEnd(_trimChars), out lastCqmNum);
                        bool curIntSucceeded = Int32.TryParse(cqm.Number.TrimEnd(_trimChars), out cqmNum);

                        if (curIntSucceeded && lastIntSucceeded && cqmNum == lastCqmNum)
                        {
                            even = !even;
                            row.CssClass = "CQMListRowLinkedPrint";
                            numberPanel.Controls.RemoveAt(0);
                            numberPanel.Controls.Add(new LiteralControl("&nbsp;"));
                        }
                    }

                    int resultNumerator = 0;
                    int resultDenominator = 0;
                    int resultException = 0;
                    int resultExclusion = 0;
                    // A CQM without a Procedure gets empty percent, exception, exclusion and
                    // result cells.
                    if (!String.IsNullOrEmpty(cqm.Procedure))
                    {
                        // EP47/48 CQM logic check
                        if (MuProcedurePackage.Stage == 3  && (!String.IsNullOrEmpty(cqm.Exclusion) || cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length != 0) && (cqm.DenominatorExceptions != null && cqm.DenominatorExceptions.Length != 0))
                        {
                            // Stage 3 CQMs that define both exclusions and exceptions use the
                            // query that returns all four figures.
                            if (isValidSessionCQMSummaries)
                            {
                                _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, start, end, out resultNumerator, out resultDenominator, out resultExclusion, out resultException);
                            }
                            else
                            {
                                _gr.GetCqmWithExclExcep(cqm.Procedure, CurrentProvider.Id, start, end, out resultNumerator, out resultDenominator, out resultExclusion, out resultException);
                                // The computed figures are stored so later requests can read them
                                // from the store.
                                _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, start, end, resultNumerator, resultDenominator, resultExclusion, resultException);
                            }
                        }
                        else
                        {

                            // An Exclusion text or any DenominatorExclusions entry selects the
                            // exclusion query. Outside stage 3 this also covers CQMs that define
                            // exceptions as well.
                            if (!String.IsNullOrEmpty(cqm.Exclusion) || cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length != 0)
                            {
                                if (isValidSessionCQMSummaries)
                                {
                                    _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, start, end, out resultNumerator, out resultDenominator, out resultExclusion, out resultException);
                                }
                                else
                                {
                                    _gr.GetCqmWithExcl(cqm.Procedure, CurrentProvider.Id, start, end, out resultNumerator, out resultDenominator, out resultExclusion);
                                    // The exclusion-only query has no exception output, so 0 is
                                    // stored for it.
                                    _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, start, end, resultNumerator, resultDenominator, resultExclusion, 0);
                                }
                            }
                            else if (cqm.DenominatorExceptions != null && cqm.DenominatorExceptions.Length != 0)
                            {

                                if (isValidSessionCQMSummaries)
                                {
                                    _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, start, end, out resultNumerator, out resultDenominator, out resultExclusion, out resultException);
                                }
                                else
                                {
                                    // CQMs with exceptions only use the exception query in stage
                                    // 3. Other stages use the exclusion query, which leaves
                                    // resultException at 0.
                                    if (MuProcedurePackage.Stage == 3)
                                    {
                                        _gr.GetCqmWithExcep(cqm.Procedure, CurrentProvider.Id, start, end, out resultNumerator, out resultDenominator, out resultException);
                                    }
                                    else
                                    {
                                        _gr.GetCqmWithExcl(cqm.Procedure, CurrentProvider.Id, start, end, out resultNumerator, out resultDenominator, out resultExclusion);
                                    }
                                    _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, start, end, resultNumerator, resultDenominator, resultExclusion, resultException);
                                }
                            }
                            else if (isValidSessionCQMSummaries)
                            {
                                int tmpCqmResultExclusion;
                                int tmpCqmResultException;
                                // With no exclusions or exceptions defined, the stored counts go
                                // into throwaway variables, so both columns stay at 0.
                                _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, start, end, out resultNumerator, out resultDenominator, out tmpCqmResultExclusion, out tmpCqmResultException);
                            }
                            else
                            {
                                _gr.GetCqm(cqm.Procedure, CurrentProvider.Id, start, end, out resultNumerator, out resultDenominator);
                                _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, start, end, resultNumerator, resultDenominator, 0, 0);
                            }

                        }


                        // A percent is shown only when both figures are positive; any other case
                        // shows "0.0%". For example, 3/8 gives "37.5%".
                        if (resultDenominator > 0 && resultNumerator > 0)
                        {
                            percentPanel.Controls.Add(new LiteralControl(Math.Round((resultNumerator * 100.0 / resultDenominator), 1).ToString("N1")+ "%"));
                        }
                        else
                        {
                            percentPanel.Controls.Add(new LiteralControl("0.0%"));
                        }

                        // The exception count appears only when the CQM defines exceptions and the
                        // count is nonzero. Otherwise a non-breaking space keeps the cell.
                        string exception = cqm.DenominatorExceptions != null && cqm.DenominatorExceptions.Length != 0 && resultException != 0 ? resultException.ToString(System.Globalization.CultureInfo.InvariantCulture) : "&nbsp;";
                        exceptionPanel.Controls.Add(new LiteralControl(exception));

                        // The exclusion column follows the same rule, using either the Exclusion
                        // text or the DenominatorExclusions list.
                        string exclusion = (!String.IsNullOrEmpty(cqm.Exclusion) || (cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length != 0)) && resultExclusion != 0 ? resultExclusion.ToString(System.Globalization.CultureInfo.InvariantCulture) : "&nbsp;";
                        exclusionPanel.Controls.Add(new LiteralControl(exclusion));

                        resultPanel.Controls.Add(new LiteralControl(resultNumerator + "/" + resultDenominator));                        
                    }

                    // Only active CQMs become the comparison point for linking the next row.
                    lastCqm = cqm;
                    even = !even;
                }
            }

            CQMListScroll.Controls.Add(new Panel { CssClass = "CQMListLinePrint" });
            // The clear panel ends the floated row layout so that following content starts below
            // the list.
            CQMListScroll.Controls.Add(new Panel { CssClass = "clear" });

            // Resize the CQM rows, in the event that any of the contents has wrapped to multi lines. 
            ClientScriptManager csManager = Page.ClientScript;
            Type scriptType = GetType();
            // Registered once per page type. On document ready it sets all six cells in each CQM
            // row to the tallest cell's height, so text wrapped in one column does not misalign
            // the row.
            if (!csManager.IsClientScriptBlockRegistered(scriptType, "resizeCQMRows"))
            {
                csManager.RegisterClientScriptBlock(scriptType, "resizeCQMRows", @"
                $(document).ready(function(){
	                $('.CQMListRowPrint, .CQMListRowLinkedPrint').each(function () {
	            
	                    var number = $(this).find('.DetailCQMNumberPrint').height();
	                    var name = $(this).find('.DetailCQMNamePrint').height();
	                    var percent = $(this).find('.DetailCQMPercentPrint').height();
                        var exception = $(this).find('.DetailCQMExceptionPrint').height();
	                    var exclusion = $(this).find('.DetailCQMExclusionPrint').height();
	                    var result = $(this).find('.DetailCQMResultPrint').height();

	                    var height = Math.max(number, name, percent, exclusion, exception, result);

	                    $(this).find('.DetailCQMNumberPrint').height(height);
	                    $(this).find('.DetailCQMNamePrint').height(height);
	                    $(this).find('.DetailCQMPercentPrint').height(height);
	                    $(this).find('.DetailCQMExceptionPrint').height(height);
	                    $(this).find('.DetailCQMExclusionPrint').height(height);
	                    $(this).find('.DetailCQMResultPrint').height(height);
	        
                    });
                });", true);
            }
        }

        //collect all non-inline <img> after output is rendered and convert them to absolute paths
        public string GetImage(string input)
        {
            return AbsolutePaths(input, "img", "src");
        }
        /// <summary>
        /// Rewrites the href of each link tag, such as a stylesheet reference, to an absolute URL.
        /// </summary>
        public string GetCss(string input)
        {
            return AbsolutePaths(input, "link", "href");
        }
        /// <summary>
        /// Rewrites the src of each script tag to an absolute URL.
        /// </summary>
        public string GetJs(string input)
        {
            return AbsolutePaths(input, "script", "src");
        }
        /// <summary>
        /// Finds each opening tag of the given name and its first attr='...' or attr="..." value.
        /// Values that do not contain the request's scheme followed by "://" are resolved against
        /// the request URL. For example, "images/x.png" on a page under /app/ becomes an absolute
        /// URL ending in /app/images/x.png. A null input yields an empty string.
        /// </summary>
        public static string AbsolutePaths(string input, string tag, string attr)
        {    
            if (input == null)
            {
                return string.Empty;
            }

            // make me an absolute path
            string contents = input;
            // Matches from "<tag" to the first following ">", and (.|\n) lets a tag span several
            // lines.
            string pattern = "<" + tag + "(.|\n)+?>";
            System.Web.HttpContext ctx = System.Web.HttpContext.Current;

            // RightToLeft returns matches from the end of the text backwards. Each replacement
            // therefore changes only text after the tags still to be processed, and their indices
            // into the original input stay correct.
            foreach (Match match in Regex.Matches(input, pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.RightToLeft))
            {

                if (match.Success)
                {
                    string value = match.Value;
                    // The character class ['|\"] accepts an apostrophe, a double quote or a pipe
                    // around the value.
                    Regex rExpression = new Regex(attr + "=['|\"](.+?)['|\"]", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    Match m = rExpression.Match(match.Value);
                    if (m.Success)
                    {
                        string replace = m.Value.Replace(attr + "=", "").Replace("\"", "");

                        if (!replace.ToLower().Contains(ctx.Request.Url.Scheme + "://"))
                        {
                            // new Uri(base, relative) resolves against the request URL, so
                            // "../images/pass.1x1.png" climbs one folder from the page's location.
                            replace = attr + "=\"" + new Uri(ctx.Request.Url, replace).AbsoluteUri + "\"";
                            try
                            {
                                // m.Index is relative to the tag text, and match.Index is relative
                                // to the whole document. The attribute is swapped inside the tag
                                // first, and then the tag is swapped inside the document.
                                value = value.Remove(m.Index, m.Length);
                                value = value.Insert(m.Index, replace);
                                contents = contents.Remove(match.Index, match.Length);
                                contents = contents.Insert(match.Index, value);
                            }
                            catch (Exception)
                            {
                                //strange overflow error                      
                            }
                        }
                    }
                }
            }

            return contents;
        }

        #endregion

        #region Query Params

        /// <summary>
        /// Reads the "year" query value. A missing or non-integer value gives 0, which CheckYear
        /// treats as "no year given".
        /// </summary>
        int Year
        {

            get
            {
                object val = Request.QueryString["year"];

                if (val == null)
                {
                    return 0;
                }

                int result;
                if (int.TryParse(val.ToString(), out result))
                {
                    return result;
                }

                return 0;
            }
        }

        /// <summary>
        /// The two actions the "s" query value can request for the rendered PDF.
        /// </summary>
        enum PageAction
        {
            None = 0,
            SaveAndRedirect = 1
        }

        /// <summary>
        /// Only the exact lowercase value "save" selects SaveAndRedirect. Any other value, such as
        /// "Save" or "error", means the PDF is just streamed.
        /// </summary>
        PageAction Action
        {
            get
            {

                object val = Request.QueryString["s"];
                if (val == null)
                {
                    return PageAction.None;
                }

                if (val.ToString() == "save")
                {
                    return PageAction.SaveAndRedirect;
                }

                return PageAction.None;
            }
        }

        
        #endregion
    }
}
