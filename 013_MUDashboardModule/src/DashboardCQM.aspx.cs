/*
 * Renders a clinical quality measure dashboard for one provider and one reporting year, and
 * exports the selected measures as a QRDA XML download. On every request Page_Load resolves the
 * provider, then the date range, and either may redirect away; LoadDate writes normalized dates
 * back into the picker inputs, and LoadList parses them again from there. The measure list comes
 * from an XML catalog file chosen by package infix, and LoadList builds every row as dynamic
 * panels. Counts come either from the _cqmSummary store or from GUIRepository queries, and each
 * fresh query result is added to that store. The measure list is built only on first load or by
 * RefreshClick, not on other postbacks.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using MUDashboardModule.Code.Services;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Classes;

using MUDashboardModule.Code.BaseClasses;
using MUDashboardModule.Code.DataAccess;

namespace MUDashboardModule
{
    public partial class DashboardCQM : MuBasePage
    {
        /// <summary>
        /// Repository used for reporting-year saves, measure count queries and QRDA XML generation.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Only trailing letters a through f are stripped from measure numbers by TrimEnd, so "2a"
        /// and "2b" both become "2" and "2ab" also becomes "2"; a letter outside this set stops the
        /// trim.
        /// </summary>
        private readonly char[] _trimChars = {'a' ,'b' ,'c' ,'d' ,'e' ,'f'};
        /// <summary>
        /// Holds measure counts keyed by stage, procedure, provider, year and date range, so
        /// LoadList can reuse them instead of querying again.
        /// </summary>
        private readonly CQMSummary _cqmSummary = new CQMSummary();
        
        /// <summary>
        /// LoadProvider must run before LoadDate and LoadList because both read CurrentProvider,
        /// and LoadDate must run before LoadList because LoadList parses the picker values LoadDate
        /// normalizes.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadHeader();
            LoadProvider();
            LoadDate();

            // On postbacks the dynamic list is not rebuilt here; only RefreshClick rebuilds it, so
            // other postbacks render without measure rows.
            if (!IsPostBack)
            {
                LoadList();
                LoadJavascript();
            }
        }

        /// <summary>
        /// By the time this handler runs, Page_Load has already saved any changed dates through
        /// LoadDate, so the rebuilt list uses the new range.
        /// </summary>
        protected void RefreshClick(object sender, EventArgs e)
        {
            _cqmSummary.ClearSessionCQMSummary(); // cqm results include the criteria's(dates, provider, CQM)
            LoadList();
        }

        /// <summary>
        /// Reads the selection from the CheckedCQMs hidden field rather than from the dynamic
        /// checkboxes, which are not recreated on this postback.
        /// </summary>
        protected void ExportClick(object sender, EventArgs e)
        {
            var serializer = new XmlSerializer(typeof (CQMs));
            var textReader = XmlReader.Create(Server.MapPath("~/CQMs" + MuProcedurePackage.PackageInfixName + ".xml"), new XmlReaderSettings());
            // Use the Deserialize method to restore the object's state.
            var cqms = (CQMs) serializer.Deserialize(textReader);
            textReader.Close();

            // The hidden field holds a comma-separated list filled on the client, and the split
            // values are passed straight to GetQrdaXml.
            var valuesList = CheckedCQMs.Value.Split(',');

            if (valuesList.Length <= 0)
                return;

            // Generate Xml File Contents
            string xmlContent;
            int mrYearYear = MRYear.Year;
            // The int result is a status code: 0 means xmlContent holds the document, and any
            // other value is forwarded to the page as the Error query parameter.
            int response = _gr.GetQrdaXml(valuesList, CurrentProvider.ProviderCode.Trim(),
                                         mrYearYear, MuProcedurePackage.PackageInfixName,
                                         out xmlContent);

            // Make valid xml filename
            string xmlFileName = "XML_QRDA_TYPE3_CQM_" + CurrentProvider.ProviderCode.Trim()+ "_" +
                                 DateTime.Now.ToString("MMMddyyyy_HHmmss") +
                                 ".xml";
            // The name is built from the trimmed provider code plus a month-day-year and 24-hour
            // time stamp, then passed through MakeValidFileName in case the provider code contains
            // characters not allowed in file names.
            xmlFileName = GUIRepository.MakeValidFileName(xmlFileName);

            // Return file to browser (if successful), otherwise redirect to error page
            if (response == 0)
            {
                // The attachment disposition makes the browser save the XML under xmlFileName
                // instead of showing it.
                Response.AddHeader("Content-disposition", "attachment; filename=" + xmlFileName);
                Response.ContentType = "text/xml";
                Response.ContentEncoding = System.Text.Encoding.UTF8;

                // Writing U+FEFF first under the UTF-8 encoding makes the download begin with a
                // byte order mark.
                Response.Write('\uFEFF');
                Response.Write(xmlContent);
                // Ending the response stops the page from rendering its HTML after the XML.
                Response.End();
            }
            else
            {
                // The one-argument Redirect ends the current request, so nothing after this line
                // runs.
                Response.Redirect("~/DashboardCQM.aspx?Error=" + response);
            }
        }

        /// <summary>
        /// Shows the logged-in user's name in first-name order.
        /// </summary>
        private void LoadHeader()
        {
            string adminFull = FormatService.GetFullName(CurrUser.FirstName, CurrUser.LastName, NameFormatType.FirstName);
            // Label text is emitted without encoding, so the name is HTML-encoded before
            // assignment.
            adminFull = HttpUtility.HtmlEncode(adminFull);
            adminFullName.Text = adminFull;
        }
        /// <summary>
        /// Keeps the reporting year's stored date range in step with the picker inputs, then writes
        /// the effective range back into the pickers and the label.
        /// </summary>
        private void LoadDate()
        {
            if (MRYear != null)
            {
                DateTime  dateFrom;
                // On first load the pickers may not hold parseable dates; then nothing is saved
                // and the stored or default range fills them below.
                bool isDateFrom = DateTime.TryParse(datePickFrom.Value, out dateFrom);
                DateTime dateTo;
                bool isDateTo = DateTime.TryParse(datePickTo.Value, out dateTo);

                //save date range in db if it differs
                if ((isDateFrom && isDateTo) && (dateFrom != MRYear.DateFrom || dateTo != MRYear.DateTo))
                {
                    // A stored DateFrom or DateTo that is null never equals a parsed date, so the
                    // first valid pair entered is always saved.
                    var mrYear = MRYear;
                    mrYear.DateFrom = dateFrom;
                    mrYear.DateTo = dateTo;
                    _gr.SaveMRYear(mrYear);
                    MRYear = mrYear;
                }

                // With no stored range, the window defaults to the last 90 days ending today.
                var datef = (MRYear.DateFrom.HasValue) ? MRYear.DateFrom.Value.ToString("MMM d, yyyy") : DateTime.Today.AddDays(-90).ToString("MMM d, yyyy");
                var datet = (MRYear.DateTo.HasValue) ? MRYear.DateTo.Value.ToString("MMM d, yyyy") : DateTime.Today.ToString("MMM d, yyyy");

                SummaryTitle.InnerText = "Year " + MRYear.Year.ToString() + ", Modified Stage "+ MRYear.Stage;

                dateLbl.Text = datef + " - " + datet;
                // Writing the formatted dates back is what LoadList later parses, so the "MMM d,
                // yyyy" format must stay parseable by DateTime.TryParse.
                datePickFrom.Value = datef;
                datePickTo.Value = datet;

                // Reloading is offered only while the year is not submitted; LoadJavascript
                // applies the same test to the calendar control.
                LoadSummaryBtn.Visible = MRYear.Submitted != MRYearSubmitted.Yes;
            }
            else
            {
                // Without a reporting year the page cannot render, so the user is sent to pick
                // one, and this one-argument Redirect ends the request.
                Response.Redirect("SelectReportingYear.aspx");
            }
        }

        /// <summary>
        /// Coordinators may switch provider through the SelectedUserId hidden field, while other
        /// users keep the CurrentProvider already set.
        /// </summary>
        private void LoadProvider()
        {
            if (IsCoordinator)
            {
                btnSelect.Visible = true;

                // Only a value that parses as an int replaces the provider; a blank or non-numeric
                // value leaves CurrentProvider unchanged.
                if (SelectedUserId != null && !String.IsNullOrEmpty(SelectedUserId.Value))
                {
                    var auth = new Authentication(CommonLib.Enum.TerminalName.Mu);
                    int uid;
                    if (Int32.TryParse(SelectedUserId.Value, out uid))
                    {
                        CurrentProvider = auth.GetWebUserDtoFromId(uid);
                    }
                }
            }
            else
            {
                btnSelect.Visible = false;
            }

            // If no provider is set by now, the user is redirected to choose one, and this
            // one-argument Redirect ends the request before LoadDate runs.
            if (CurrentProvider != null)
            {
                string provFull = FormatService.GetFullName(CurrentProvider.FirstName, CurrentProvider.LastName, NameFormatType.LastName);
                provFull = HttpUtility.HtmlEncode(provFull);
                provFullName.Text = provFull;
                provCode.Text = HttpUtility.HtmlEncode(CurrentProvider.ProviderCode.Trim());

                // The group is shown only when it has non-blank text, but the untrimmed value is
                // what gets encoded and displayed.
                if (CurrentProvider.Provider.Group.Trim().Length > 0)
                {
                    provGroup.Text = HttpUtility.HtmlEncode(CurrentProvider.Provider.Group);
                }
            }
            else
            {
                Response.Redirect("SelectProvider.aspx");
            }
        }

        /// <summary>
        /// Builds the header row and one row per active measure from the XML catalog, filling count
        /// columns from cached summaries when the range matches, otherwise from the database.
        /// </summary>
        private void LoadList()
        {
            DateTime startDate;
            bool isStartDate = DateTime.TryParse(datePickFrom.Value, out startDate);
            DateTime endDate;
            bool isEndDate = DateTime.TryParse(datePickTo.Value, out endDate);

            // Both dates must parse and a provider must exist, or no list is built at all.
            if (!(isStartDate && isEndDate && CurrentProvider != null)) return;

            var serializer = new XmlSerializer(typeof(CQMs));
            var textReader = XmlReader.Create(Server.MapPath("~/CQMs"+MuProcedurePackage.PackageInfixName+".xml"), new XmlReaderSettings());
            // Use the Deserialize method to restore the object's state.
            var cqms = (CQMs)serializer.Deserialize(textReader);
            textReader.Close();

            CQMsCQM lastMeasure = null;
            var cqmListBox = new Panel { CssClass = "CQMListBox" };

            var listHead = new Panel { CssClass = "CQMListSubHead" };

            //used so that the headings will line up with the list items
            var hiddenCheck = new Panel { CssClass = "DetailCQMCheckHidden" };
            hiddenCheck.Controls.Add(new LiteralControl("&nbsp;"));
            listHead.Controls.Add(hiddenCheck);

            var subNum = new Panel { CssClass = "DetailCQMNumber" };
            subNum.Controls.Add(new LiteralControl("#"));
            // The number column appears only when ShowCQMNumber is positive; each data row applies
            // the same test so columns stay aligned.
            if (Settings.General.ShowCQMNumber > 0)
                listHead.Controls.Add(subNum);

            var title = new Panel { CssClass = "DetailCQMName" };
            title.Controls.Add(new LiteralControl("Measure Title"));
            listHead.Controls.Add(title);

            var percentage = new Panel { CssClass = "DetailCQMPercent" };
            percentage.Controls.Add(new LiteralControl("%"));
            listHead.Controls.Add(percentage);

            var exception = new Panel { CssClass = "DetailCQMException" };
            exception.Controls.Add(new LiteralControl("Excep."));
            listHead.Controls.Add(exception);

            var exclusion = new Panel { CssClass = "DetailCQMExclusion" };
            exclusion.Controls.Add(new LiteralControl("Excl."));
            listHead.Controls.Add(exclusion);

            var result = new Panel { CssClass = "DetailCQMResult" };
            result.Controls.Add(new LiteralControl("Num. / Denom."));
            result.Attributes.Add("title", "Numerator / Denominator");
            listHead.Controls.Add(result);

            var domain = new Panel { CssClass = "DetailCQMDomain" };
            domain.Controls.Add(new LiteralControl("Domain"));
            listHead.Controls.Add(domain);

            listHead.Controls.Add(new Panel { CssClass = "clear" });
            CQMListScroll.Controls.Add(listHead);
            CQMListScroll.Controls.Add(cqmListBox);

            var cqmYear = GetCQMYear(MRYear);
            // One check for the whole range decides, for every measure in this pass, whether
            // counts come from the cache or from the database.
            var cqmDateRange = _cqmSummary.CheckIsValidSessionCQMSummaries(MRYear.Stage, CurrentProvider.Id,MRYear.Year, startDate, endDate);

            foreach (var cqm in cqms.CQM)
            {
                // Inactive measures are skipped before lastMeasure is updated, so linking compares
                // only neighbouring active measures.
                if (!cqm.Active) continue;

                var listRow = new Panel { CssClass = "CQMListRow" };

                // Checkbox
                var check = new Panel { CssClass = "DetailCQMCheck" };
                // The GUID in "N" format adds 32 hex digits after '#', so measures sharing a base
                // number still get distinct control IDs.
                var cbCQM = new CheckBox
                                {
                                    ID = cqm.Number.TrimEnd(_trimChars) + "#" + Guid.NewGuid().ToString("N")
                                };
                cbCQM.Attributes.Add("onclick", "toggleExport();");
                check.Controls.Add(cbCQM);
                listRow.Controls.Add(check);

                // Link
                var detailCqmUrl = new HyperLink
                                       {
                                           Text = cqm.Number.TrimEnd(_trimChars) + ": ",
                                           NavigateUrl = DetailUrl(cqm)
                                       };
                var number = new Panel {CssClass = "DetailCQMNumber"};
                var head = "";
                if (!String.IsNullOrEmpty(cqm.SubNumber))
                    head = cqm.SubNumber + " ";

                //Add CQM Title
                var rowTitle = new Panel { CssClass = "DetailCQMName" };

                // Measures with a ProcedureDetail get clickable number and title links to the
                // detail page; others show the same text as plain literals.
                if (!String.IsNullOrEmpty(cqm.ProcedureDetail))
                {
                    number.Controls.Add(detailCqmUrl);
                    detailCqmUrl.Attributes.Add("onclick", "disableControls();");
                    var detailTitle = new HyperLink
                    {
                        Text = head + (String.IsNullOrEmpty(cqm.SummaryName) ? cqm.Name : cqm.SummaryName),
                        NavigateUrl = DetailUrl(cqm)
                    };
                    detailTitle.Attributes.Add("onclick", "disableControls();");
                    rowTitle.Controls.Add(detailTitle);
                }
                else
                {
                    number.Controls.Add(new LiteralControl(cqm.Number.TrimEnd(_trimChars) + ": "));
                    rowTitle.Controls.Add(new LiteralControl(head + (String.IsNullOrEmpty(cqm.SummaryName) ? cqm.Name : cqm.SummaryName)));
                }

                if (Settings.General.ShowCQMNumber > 0)
                    listRow.Controls.Add(number);
                listRow.Controls.Add(rowTitle);

                int numberCount;
                int denomCount;
                int exclCount;
                int exceptCount;

                // Link CQM to Linked CQM
                if (lastMeasure != null)
                {
                    // ditch the alphas
                    int numLast;
                    // Linking needs both trimmed numbers to parse as integers; for example "2a"
                    // then "2b" gives 2 and 2, so the second row is linked to the first.
                    bool isNumLast = Int32.TryParse(lastMeasure.Number.TrimEnd(_trimChars), out numLast);
                    int numCurrent;
                    bool isNumCurrent = Int32.TryParse(cqm.Number.TrimEnd(_trimChars), out numCurrent);
                    if ((isNumCurrent && isNumLast) && (numCurrent == numLast))
                    {
                        listRow.CssClass = "CQMListRowLinked";
                        // The number panel always holds exactly one control added above, so
                        // RemoveAt(0) drops the link or literal before a blank is put in its
                        // place.
                        number.Controls.RemoveAt(0);
                        if (Settings.General.ShowCQMNumber > 0)
                            number.Controls.Add(new LiteralControl("&nbsp;"));
                        // Linked rows lose their checkbox, so only the first row of a group can be
                        // chosen for export.
                        check.Controls.RemoveAt(0);
                        check.Controls.Add(new LiteralControl("&nbsp;"));
                        check.CssClass = "DetailCQMCheckHidden";
                    }
                }

                //result
                exclCount = 0;
                exceptCount = 0;

                // Year Label
                CQMYearLabel.Text = cqmYear.ToString(CultureInfo.InvariantCulture);


                // Rows are appended in catalog order, which is why comparing with the previous
                // active measure is enough to find groups.
                cqmListBox.Controls.Add(listRow);

                lastMeasure = cqm;

                //setup percentage column
                var percentageCol = new Panel {CssClass = "DetailCQMPercent"};
                var exceptionCol = new Panel {CssClass = "DetailCQMException"};
                var exclusionCol = new Panel {CssClass = "DetailCQMExclusion"};
                var resultCol = new Panel {CssClass = "DetailCQMResult"};
                var domainCol = new Panel {CssClass = "DetailCQMDomain"};


                //attach to the row
                listRow.Controls.Add(percentageCol);
                listRow.Controls.Add(exceptionCol);
                listRow.Controls.Add(exclusionCol);
                listRow.Controls.Add(resultCol);
                listRow.Controls.Add(domainCol);

                // Measures with no Procedure keep their five columns empty.
                if (!String.IsNullOrEmpty(cqm.Procedure))
                {
                    //get database return values
                    if (MuProcedurePackage.Stage == 3
                        && (!String.IsNullOrEmpty(cqm.Exclusion) || (cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length>0))
                        && (cqm.DenominatorExceptions != null && cqm.DenominatorExceptions.Length>0))
                    {
                        if (cqmDateRange)
                        {
                            //use retrieved values from cache
                            _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, startDate, endDate, out numberCount, out denomCount, out exclCount, out exceptCount);
                        }
                        else
                        {
                            // The Stage 3 path with both exclusions and exceptions fetches all
                            // four counts and stores them together.
                            _gr.GetCqmWithExclExcep(cqm.Procedure, CurrentProvider.Id, startDate, endDate, out numberCount, out denomCount, out exclCount, out exceptCount);
                            _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, startDate, endDate, numberCount, denomCount, exclCount, exceptCount);
                        }
                    }
                    else if (!String.IsNullOrEmpty(cqm.Exclusion) || (cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length>0))
                    {
                        if (cqmDateRange)
                        {
                            //use retrieved values from cache
                            _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, startDate, endDate, out numberCount, out denomCount, out exclCount, out exceptCount);
                        }
                        else
                        {
                            // Only exclusions are fetched here, so exceptCount stays at its 0
                            // default when stored.
                            _gr.GetCqmWithExcl(cqm.Procedure, CurrentProvider.Id, startDate, endDate, out numberCount, out denomCount, out exclCount);
                            _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, startDate, endDate, numberCount, denomCount, exclCount, exceptCount);
                        }
                    }
                    else if (cqm.DenominatorExceptions !=  null && cqm.DenominatorExceptions.Length>0)
                    {
                        if (cqmDateRange)
                        {
                            //use retrieved values from cache
                            _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id,MRYear.Year, startDate, endDate, out numberCount, out denomCount, out exclCount, out exceptCount);
                        }
                        else
                        {
                            // For a measure with only exceptions, Stage 3 uses the exception
                            // query; otherwise the exclusion query's third output is written into
                            // exceptCount, while exclCount stays 0.
                            if (MuProcedurePackage.Stage == 3)
                            {
                                _gr.GetCqmWithExcep(cqm.Procedure, CurrentProvider.Id, startDate, endDate, out numberCount, out denomCount, out exceptCount);
                            }
                            else
                            {
                                _gr.GetCqmWithExcl(cqm.Procedure, CurrentProvider.Id, startDate, endDate, out numberCount, out denomCount, out exceptCount);
                            }
                            _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, startDate, endDate, numberCount, denomCount, exclCount, exceptCount);
                        }
                    }
                    else
                    {
                        // A measure with neither exclusions nor exceptions is stored with 0 and 0
                        // for those counts.
                        if (cqmDateRange)
                        {
                            //use retrieved values from cache
                            int exeCount;
                            // The cached extra counts go into throwaway locals, so exclCount and
                            // exceptCount keep their 0 defaults for this measure.
                            int exclsCount;
                            _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, startDate, endDate, out numberCount, out denomCount, out exeCount, out exclsCount);
                        }
                        else
                        {
                            // A fresh query is added to the cache so later passes over the same
                            // range can reuse it.
                            _gr.GetCqm(cqm.Procedure, CurrentProvider.Id, startDate, endDate, out numberCount, out denomCount);
                            _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, startDate, endDate, numberCount, denomCount, 0, 0);
                       }
                    }

                    //setup values
                    if (denomCount < 0)
                    {
                        // A negative denominator is shown as 0 and also blocks the percentage
                        // below.
                        denomCount = 0;
                    }
                    if (denomCount > 0 && numberCount > 0)
                    {
                        // For example 45 of 60 gives 75.0% and 1 of 3 gives 33.3%; a zero
                        // numerator or denominator falls through to "0.0%".
                        percentageCol.Controls.Add(new LiteralControl(Math.Round((numberCount*100.0/denomCount), 1).ToString("N1") + "%"));
                    }
                    else
                    {
                        percentageCol.Controls.Add(new LiteralControl("0.0%"));
                    }

                    // The exception count is shown only for measures that define denominator
                    // exceptions; other rows get a blank cell.
                    var exceptString = cqm.DenominatorExceptions !=null && cqm.DenominatorExceptions.Length > 0 ? exceptCount.ToString(CultureInfo.InvariantCulture) : "&nbsp;";

                    exceptionCol.Controls.Add(new LiteralControl(exceptString));

                    // use the DenominatorExclusions exclusions
                    var dexString = !String.IsNullOrEmpty(cqm.Exclusion) || (cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length > 0) ? exclCount.ToString(CultureInfo.InvariantCulture) : "&nbsp;";
                    // Exclusions count when either the Exclusion string or a non-empty
                    // DenominatorExclusions is present, the same test used for choosing the query.
                    exclusionCol.Controls.Add(new LiteralControl(dexString));

                    // The result column shows the numerator and the clamped denominator, for
                    // example "45/60".
                    resultCol.Controls.Add(new LiteralControl(numberCount + "/" + denomCount));
                    domainCol.Controls.Add(new LiteralControl(String.IsNullOrEmpty(cqm.Domain) ? "&nbsp;" : cqm.Domain));

                    
                }
            }
        }

        /// <summary>
        /// Sets the body onload script on first load: page setup, row resizing and the logout timer
        /// built from the configured time and count.
        /// </summary>
        private void LoadJavascript()
        {
            string jsTimervalues = "initPage(); resizeCQMRows();";
            jsTimervalues += "logOutAdminTimer(" + Settings.General.LogoutTime + "," + Settings.General.LogoutCount + ");";

            // The calendar control is enabled only while the year is not submitted.
            if (MRYear.Submitted != MRYearSubmitted.Yes)
            {
                jsTimervalues += " setCalendarControl();";
            }

            // Every click on the body calls resetTimer.
            HtmlBody.Attributes.Add("onload", jsTimervalues);
            HtmlBody.Attributes.Add("onclick", "resetTimer()");
        }

    }


    /// <summary>
    /// Page that only forwards each request to the reporting year selection page.
    /// </summary>
    public class Default : MuBasePage
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// The one-argument Redirect ends the request, so this page never renders its own content.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Redirect("~/SelectReportingYear.aspx");
        }
    }
	
}
