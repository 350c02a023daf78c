/*
 * Renders a detail page for one measure entry, picked from an XML catalog by the stage, number and
 * subnumber query-string values, for the provider and reporting period held in session. The page
 * shows the entry's text sections, a numerator/denominator summary with a percentage, and a paged,
 * sortable list of patients or appointments. LoadList builds this content, and the pager, sort and
 * refresh handlers first change the hidden fields SearchPage, SortBy and SortDir, or clear the
 * summary cache, and then call it again, so list state travels in those hidden fields across
 * postbacks. Summary counts come from _cqmSummary when its validity check passes, otherwise from
 * the repository, and are then added to that cache. ExportClick turns the comma-separated ids in
 * CheckedPatients into XML documents, and ExportAllPatientsClick fills CheckedPatients with the
 * ids of all listed patients before delegating to it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Xml;
using CommonLib;
using MUDashboardModule.Code.BaseClasses;
using CommonLib.Enum;
using MUDashboardModule;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.DataAccess;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using MUDashboardModule.Classes;
using Ionic.Zip;

namespace MUDashboardModule
{
    public partial class DetailsCqm : MuBasePage
    {
        #region -- Private Fields --
        /// <summary>
        /// Pager over PaginationPanel. Page_Load creates it on every request, postbacks included,
        /// so its buttons are bound to the click handlers below before those handlers run.
        /// </summary>
        private WebPagination _providerPag;
        /// <summary>
        /// Catalog entry matching the current stage, number and subnumber. LoadList, ExportClick
        /// and ExportAllPatientsClick set it, and ExportClick reads it for file names and for the
        /// error redirect URL.
        /// </summary>
        private CQMsCQM _cqm;
        /// <summary>
        /// Source of live counts, the paged detail lists, the all-patients id list and the exported
        /// XML.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Holds computed counts keyed by stage, procedure, provider, year and date range. LoadList
        /// reads from it or adds to it, and RefreshClick empties it.
        /// </summary>
        private readonly CQMSummary _cqmSummary = new CQMSummary();
        #endregion

        #region -- Page Load --
        /// <summary>
        /// Runs on every request. It fills the header labels, binds the client timers and builds
        /// the pager, but loads the list only on the first request. On postbacks the triggering
        /// handler calls LoadList itself, so the content is built once per request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Label.Text is written to the page as is, so the names are HTML-encoded before
            // display.
            string adminName = HttpUtility.HtmlEncode(FormatService.GetFullName(CurrUser.FirstName, CurrUser.LastName, NameFormatType.FirstName));
            adminFullName.Text = adminName;

            // The provider under evaluation is stored in session under a key prefixed by
            // TerminalName.Evaluation. When it is absent, all three provider labels stay empty.
            WebUserLib.DataTransferObject.WebUserDto currPro = (WebUserLib.DataTransferObject.WebUserDto)Session[TerminalName.Evaluation + "CurrentProvider"];
            provFullName.Text = "";
            if (currPro != null)
            {
                string provName = HttpUtility.HtmlEncode(FormatService.GetFullName(currPro.FirstName, currPro.LastName, NameFormatType.LastName));
                provFullName.Text = provName;
                provCode.Text = HttpUtility.HtmlEncode(currPro.ProviderCode.Trim());
                // The group label is set only when the trimmed group has text. Otherwise it keeps
                // its markup value.
                if (currPro.Provider.Group.Trim().Length > 0)
                {
                    provGroup.Text = HttpUtility.HtmlEncode(currPro.Provider.Group);
                }
            }

            // The logout timer receives the configured time and count, and any click on the body
            // resets it.
            HtmlBody.Attributes.Add("onload", "initPage(); logOutAdminTimer("+ Settings.General.LogoutTime +","+ Settings.General.LogoutCount +");");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");

            // The five handlers are passed in the order prev, next, go, first, last, and each
            // changes CurrentPage before reloading.
            _providerPag = new WebPagination(PaginationPanel, PrevClick, NextClick, GoClick, FirstClick, LastClick);
            _providerPag.SetNavCss("Eval_PaginationBox", "Eval_Button Eval_PaginationFirstButton", "Eval_Button Eval_PaginationPrevButton", "Eval_Button Eval_PaginationLastButton", "Eval_Button Eval_PaginationNextButton");
            _providerPag.SetPopupCss("Eval_PaginationGotoBox", "Eval_Button Eval_PaginationGoButton", "Eval_PaginationGotoInput", "Eval_PaginationGotoText");

            if (!IsPostBack)
            {
                LoadList();
            }
        }

        /// <summary>
        /// Rebuilds the page content from scratch on each call. It needs the period in session with
        /// both dates set, and renders nothing further when either date is missing. It reads the
        /// search, sort and page state from the form controls, locates the entry and its neighbours
        /// in the catalog, and writes the text sections and the summary. It then adds one page of
        /// at most ten rows to MuListScroll.
        /// </summary>
        private void LoadList()
        {
            SearchKeyword.Focus();

            MRYear mRYear = (MRYear)Session[TerminalName.Evaluation + "Year"];
            if (mRYear != null)
            {
                if (mRYear.DateFrom != null)
                {
                    if (mRYear.DateTo != null)
                    {
                        int year = GetCQMYear(mRYear);

                        // Both dates are shown as an abbreviated month, the day without a leading
                        // zero and a four-digit year, joined by " - ".
                        string dateFrom = ((DateTime)mRYear.DateFrom).ToString("MMM d, yyyy");
                        string dateTo = ((DateTime)mRYear.DateTo).ToString("MMM d, yyyy");

                        dateLbl.Text = dateFrom + " - " + dateTo;

                        DateTime dtFrom = (DateTime)mRYear.DateFrom;
                        DateTime dtTo = (DateTime)mRYear.DateTo;

                        CQMYearLabel.Text = year.ToString(CultureInfo.InvariantCulture);

                        // get search params from web control
                        string keyword = SearchKeyword.Text;
                        // int.TryParse leaves 0 when a field is empty or not numeric. The defaults
                        // are therefore search field 0, sort column 0 (Chart), direction 0
                        // (ascending) and page 0.
                        var searchBy = 0;
                        int.TryParse(SearchOn.SelectedValue, out searchBy);
                        var sortBy = 0;
                        int.TryParse(SortBy.Value, out sortBy);
                        var sortDir = 0;
                        int.TryParse(SortDir.Value, out sortDir);
                        int currPage = 0;
                        int.TryParse(SearchPage.Value, out currPage);

                        // The first checked radio button among Numerator, Denominator and
                        // InMeasure gives 1, 2 or 3. If none of them is checked, as with
                        // SearchAll, the value stays 0.
                        var searchMeasureBy = 0;
                        if (SearchNumerator.Checked)
                        {
                            searchMeasureBy = 1;
                        }
                        else if (SearchDenominator.Checked)
                        {
                            searchMeasureBy = 2;
                        }
                        else if (SearchInMeasure.Checked)
                        {
                            searchMeasureBy = 3;
                        }

                        // Shows the pager as page one of one. Only a measure with a detail
                        // procedure later replaces this with the page numbers the repository
                        // reports.
                        _providerPag.Output(1, 1);

                        // Read again independently of Page_Load. If no provider is in session, the
                        // content and counts below are skipped.
                        WebUserLib.DataTransferObject.WebUserDto currPro = (WebUserLib.DataTransferObject.WebUserDto)Session[TerminalName.Evaluation + "CurrentProvider"];

                        StageLbl.InnerText = "Year " + mRYear.Year + ", Modified Stage " + mRYear.Stage;

                        // The catalog file name includes MuProcedurePackage.PackageInfixName, so
                        // each package reads its own XML. The file is read again on every call,
                        // and both export handlers read it the same way.
                        XmlSerializer serializer = new XmlSerializer(typeof(CQMs));
                        XmlReader reader = XmlReader.Create(Server.MapPath("~/CQMs" + MuProcedurePackage.PackageInfixName + ".xml"), new XmlReaderSettings());
                        var cqms = (CQMs)serializer.Deserialize(reader);
                        reader.Close();
                        CQMsCQM cqm = null;
                        CQMsCQM next = null;
                        CQMsCQM prev = null;
                        var procFound = false;
                        // Decided once, before the counts are fetched. Each branch below therefore
                        // either reads the cache or queries the repository and then adds the
                        // result to the cache.
                        bool isValidCqmSummary = _cqmSummary.CheckIsValidSessionCQMSummaries(MRYear.Stage, CurrentProvider.Id, MRYear.Year, dtFrom, dtTo);

                        // Walks the catalog once, in file order. prev keeps the last active entry
                        // of this stage that has a ProcedureDetail and comes before the match, and
                        // next is the first such entry after it. Example: with qualifying entries
                        // A, B and C where B matches, prev ends as A, next as C, and the loop
                        // stops at C. If nothing matches, prev ends as the last qualifying entry
                        // and next stays null.
                        foreach (var c in cqms.CQM)
                        {

                            if (procFound && (c.Stage == Stage) && c.Active && !string.IsNullOrEmpty(c.ProcedureDetail))
                            {
                                next = c;
                                break;
                            }
                            // All three of stage, number and subnumber must match. SubNumber is
                            // null when the query string lacks it, and string equality then
                            // matches only entries whose SubNumber is also null, not an empty
                            // string.
                            if ((c.Stage == Stage) && (c.Number == Number) && c.Active && (c.SubNumber == SubNumber))
                            {
                                cqm = c;
                                _cqm = c;
                                procFound = true;
                            }
                            if (!procFound && (c.Stage == Stage) && c.Active && !string.IsNullOrEmpty(c.ProcedureDetail))
                            {
                                prev = c;
                            }
                        }

                        #region Prev and  Next.
                        // Link text is an optional "number: " prefix when
                        // Settings.General.ShowCQMNumber is positive, followed by the subnumber
                        // and name passed through WebString.Trim with 20 and 1. A link without a
                        // neighbour is hidden.
                        if (prev != null)
                        {
                            string sub = "";
                            if (!string.IsNullOrEmpty(prev.SubNumber))
                            {
                                sub = prev.SubNumber + " ";
                            }
                            PrevLink.InnerText = "◄ " + ((Settings.General.ShowCQMNumber > 0) ? prev.Number + ": " : "") + WebString.Trim(sub + prev.Name, 20, 1);
                            PrevLink.HRef = DetailUrl(prev);
                        }
                        else
                        {
                            PrevLink.Visible = false;
                        }
                        if (next != null)
                        {
                            string sub = "";
                            if (!string.IsNullOrEmpty(next.SubNumber))
                            {
                                sub = next.SubNumber + " ";
                            }
                            NextLink.InnerText = ((Settings.General.ShowCQMNumber > 0) ? next.Number + ": " : "") + WebString.Trim(sub + next.Name, 20, 1) + " ►";
                            NextLink.HRef = DetailUrl(next);
                        }
                        else
                        {
                            NextLink.Visible = false;
                        }
                        #endregion
                        // Content and counts render only when an active entry matched, the number
                        // is not the default "0" and a provider is in session. Otherwise the page
                        // shows just the header, dates and navigation links.
                        if ((Number != "0") && (cqm != null) && (cqm.Active) && (currPro != null))
                        {
                            var title = cqm.Type;
                            var sub = "";
                            if (!string.IsNullOrEmpty(cqm.SubNumber))
                            {
                                sub = cqm.SubNumber + " ";
                            }
                            // Example: Type "T", number "5", SubNumber "a" and Name "N" with
                            // ShowCQMNumber above 0 give "T 5: a N". With ShowCQMNumber at 0 the
                            // result is "Ta N".
                            title += ((Settings.General.ShowCQMNumber > 0) ? " " + Number.ToString(CultureInfo.InvariantCulture) + ": " : "") + sub + cqm.Name;
                            if (!string.IsNullOrEmpty(cqm.SummaryName))
                            {
                                // Title goes into InnerHtml, so "<br>" puts the summary name on
                                // its own line.
                                title += "<br>" + cqm.SummaryName;
                            }
                            // TrimEnd removes only colon characters at the very end of the
                            // assembled title.
                            LeftHeading.InnerHtml = title.TrimEnd(':');

                            #region Description and other info
                            // Each non-empty section becomes an h3 heading followed by a "body"
                            // panel. Catalog text is added through LiteralControl, so any markup
                            // in it is rendered as HTML. Array sections (Rationale,
                            // DenominatorExclusions, DenominatorExceptions) get one panel per item
                            // under a single heading.
                            if (!string.IsNullOrEmpty(cqm.Description))
                            {
                                var head = new HtmlGenericControl("h3") { InnerHtml = "Description:" };
                                ObjContent.Controls.Add(head);
                                var html = new Panel() { CssClass = "body" };
                                html.Controls.Add(new LiteralControl(cqm.Description));
                                ObjContent.Controls.Add(html);
                            }

                            if (cqm.Rationale != null && cqm.Rationale.Length > 0)
                            {
                                var head = new HtmlGenericControl("h3") { InnerHtml = "Rationale:" };
                                ObjContent.Controls.Add(head);
                                foreach (var r in cqm.Rationale)
                                {
                                    var html = new Panel() { CssClass = "body" };
                                    html.Controls.Add(new LiteralControl(r));
                                    ObjContent.Controls.Add(html);
                                }
                            }
                            
                            if (!string.IsNullOrEmpty(cqm.Exclusion))
                            {
                                var head = new HtmlGenericControl("h3") { InnerHtml = "Exclusion:" };
                                ObjContent.Controls.Add(head);
                                var html = new Panel() { CssClass = "body" };
                                html.Controls.Add(new LiteralControl(cqm.Exclusion));
                                ObjContent.Controls.Add(html);
                            }

                            if (!string.IsNullOrEmpty(cqm.Denominator))
                            {
                                HtmlGenericControl head = new HtmlGenericControl("h3");
                                head.Controls.Add(new LiteralControl("Denominator:"));
                                ObjContent.Controls.Add(head);
                                var html = new Panel() { CssClass = "body" };
                                html.Controls.Add(new LiteralControl(cqm.Denominator));
                                ObjContent.Controls.Add(html);
                            }

                            if (cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length > 0)
                            {
                                var head = new HtmlGenericControl("h3") { InnerHtml = "Denominator Exclusions:" };
                                ObjContent.Controls.Add(head);
                                foreach (var r in cqm.DenominatorExclusions)
                                {
                                    var html = new Panel { CssClass = "body" };
                                    html.Controls.Add(new LiteralControl(r));
                                    ObjContent.Controls.Add(html);
                                }
                            }

                            if (cqm.DenominatorExceptions != null && cqm.DenominatorExceptions.Length > 0)
                            {
                                var head = new HtmlGenericControl("h3") { InnerHtml = "Denominator Exceptions:" };
                                ObjContent.Controls.Add(head);
                                foreach (var r in cqm.DenominatorExceptions)
                                {
                                    var html = new Panel { CssClass = "body" };
                                    html.Controls.Add(new LiteralControl(r));
                                    ObjContent.Controls.Add(html);
                                }
                            }

                            if (!string.IsNullOrEmpty(cqm.Numerator))
                            {
                                HtmlGenericControl head = new HtmlGenericControl("h3");
                                head.Controls.Add(new LiteralControl("Numerator:"));
                                ObjContent.Controls.Add(head);
                                var html = new Panel() { CssClass = "body" };
                                html.Controls.Add(new LiteralControl(cqm.Numerator));
                                ObjContent.Controls.Add(html);
                            }
                            #endregion

                            // thirdRow and empty get no content, but they are still added to
                            // SummResult between the count text and the percentage.
                            Panel thirdRow = new Panel();
                            Panel empty = new Panel() { CssClass = "SummaryResult" };
                            Panel measurePerfStb = new Panel() { CssClass = "SummaryCQMNumberRight" };

                            // Counts start at zero. Each branch overwrites only the values it
                            // fetches, and the others stay zero for the summary text and the cache
                            // entry.
                            var denomExcl = 0;
                            var numerator = 0;
                            var denomMinExcl = 0;
                            var denominator = 0;

                            // Three cases follow, by which sections the entry defines: none of
                            // exclusion, exclusions or exceptions; an exclusion or exclusions,
                            // with or without exceptions; or exceptions only. Together they cover
                            // every combination.
                            if (string.IsNullOrEmpty(cqm.Exclusion)
                                && (cqm.DenominatorExclusions == null || cqm.DenominatorExclusions.Length == 0)
                                && (cqm.DenominatorExceptions == null || cqm.DenominatorExceptions.Length == 0))
                            {

                                if (isValidCqmSummary)
                                {
                                    // The cache's two extra values land in throwaway locals,
                                    // because the summary text for this kind of entry has no excl.
                                    // or excep. part.
                                    int numeratorExcl, denominatorExcl;
                                    _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, dtFrom, dtTo, out numerator, out denominator, out numeratorExcl, out denominatorExcl);
                                }
                                else
                                {
                                    // Live counts are added to the cache with zeros for both extra
                                    // values.
                                    _gr.GetCqm(cqm.Procedure, currPro.Id, dtFrom, dtTo, out numerator, out denominator);
                                    _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, dtFrom, dtTo, numerator, denominator, 0,0);
                                }
                            }
                            else if (!string.IsNullOrEmpty(cqm.Exclusion) || (cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length > 0))
                            {
                                // Exclusions together with exceptions: denomMinExcl feeds the
                                // "excl." part of the summary and denomExcl the "excep." part.
                                if (cqm.DenominatorExceptions != null && cqm.DenominatorExceptions.Length > 0)
                                {
                                    if (isValidCqmSummary)
                                    {
                                        _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, dtFrom, dtTo, out numerator, out denominator, out denomMinExcl, out denomExcl);
                                    }
                                    else
                                    {
                                        _gr.GetCqmWithExclExcep(cqm.Procedure, CurrentProvider.Id, dtFrom, dtTo, out numerator, out denominator, out denomMinExcl, out denomExcl);
                                        _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, dtFrom, dtTo, numerator, denominator, denomMinExcl, denomExcl);
                                    }
                                }
                                else
                                {
                                    // Exclusions only: the cache read still fills both extra
                                    // values, but the summary shows only denomMinExcl.
                                    if (isValidCqmSummary)
                                    {
                                        _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, dtFrom, dtTo, out numerator, out denominator, out denomMinExcl, out denomExcl);
                                    }
                                    else
                                    {
                                        // Third output lands in denomMinExcl, and the exception
                                        // slot is cached as 0.
                                        _gr.GetCqmWithExcl(cqm.Procedure, currPro.Id, dtFrom, dtTo, out numerator, out denominator, out denomMinExcl);
                                        _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, dtFrom, dtTo, numerator, denominator, denomMinExcl, 0);
                                    }
                                }
                            }
                            else if (cqm.DenominatorExceptions != null && cqm.DenominatorExceptions.Length > 0)
                            {
                                if (isValidCqmSummary)
                                {
                                    _cqmSummary.GetCQMSummary(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, dtFrom, dtTo, out numerator, out denominator, out denomMinExcl, out denomExcl);
                                }
                                else
                                {
                                    // Exceptions only: the count lands in denomExcl, which the
                                    // summary shows as "excep.". Stage 3 packages call
                                    // GetCqmWithExcep, other packages GetCqmWithExcl, and both use
                                    // the same output shape. denomMinExcl is cached at its initial
                                    // 0.
                                    if (MuProcedurePackage.Stage == 3)
                                    {
                                        _gr.GetCqmWithExcep(cqm.Procedure, CurrentProvider.Id, dtFrom, dtTo, out numerator, out denominator, out denomExcl); // Stage 3 
                                    }
                                    else
                                    {
                                        _gr.GetCqmWithExcl(cqm.Procedure, CurrentProvider.Id, dtFrom, dtTo, out numerator, out denominator, out denomExcl);
                                    }
                                    _cqmSummary.AddCQMSummaryList(MRYear.Stage, cqm.Procedure, CurrentProvider.Id, MRYear.Year, dtFrom, dtTo, numerator, denominator, denomMinExcl, denomExcl);
                                }
                            }

                            #region Layout

                            var secondRow = new Panel() { CssClass = "SummaryResult" };

                            // A negative denominator is shown as 0, which also selects the "0.0%"
                            // branch below. Example: numerator 12, denominator 40 and exclusions
                            // only with denomMinExcl 3 give "12/40 (3 excl.)".
                            var denom = denominator < 0 ? 0 : denominator;
                            var summ = numerator.ToString() + "/" + denom.ToString();
                            // The suffix follows the same three cases as the count fetch, so it
                            // always shows the values that case filled.
                            if ((!string.IsNullOrEmpty(cqm.Exclusion) || (cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length > 0))
                                && (cqm.DenominatorExceptions != null && cqm.DenominatorExceptions.Length > 0))
                            {
                                summ += " (" + denomMinExcl.ToString() + " excl. " + denomExcl.ToString() + " excep.)";
                            }
                            else if (!string.IsNullOrEmpty(cqm.Exclusion) || (cqm.DenominatorExclusions != null && cqm.DenominatorExclusions.Length > 0))
                            {
                                summ += " (" + denomMinExcl.ToString() + " excl.)";
                            }
                            else if (cqm.DenominatorExceptions != null && cqm.DenominatorExceptions.Length > 0)
                            {
                                summ += " (" + denomExcl.ToString() + " excep.)";
                            }
                            secondRow.Controls.Add(new LiteralControl(summ));

                            SummResult.CssClass = "CQMDetailListRow";

                            // The ratio is rounded to one decimal and formatted with N1 in the
                            // current culture. Example: 12 of 40 gives 30, shown as "30.0%", and 2
                            // of 3 gives 66.666…, shown as "66.7%". A zero denominator shows
                            // "0.0%" without dividing.
                            if (denom > 0)
                            {
                                measurePerfStb.Controls.Add(new LiteralControl(Math.Round(numerator * 100.0 / denom, 1).ToString("N1") + "%"));
                            }
                            else
                            {
                                measurePerfStb.Controls.Add(new LiteralControl("0.0%"));
                            }

                            // Children are added in this order: count text, empty, thirdRow,
                            // percentage, then a clearing panel.
                            SummResult.Controls.Add(secondRow);
                            SummResult.Controls.Add(empty);
                            SummResult.Controls.Add(thirdRow);
                            SummResult.Controls.Add(measurePerfStb);
                            SummResult.Controls.Add(new Panel { CssClass = "clear" });
                            #endregion

                            // detail list details
                            if (!string.IsNullOrEmpty(cqm.ProcedureDetail))
                            {
                                // Stage 1 number "1" lists appointments and reveals the date/time
                                // header. Every other entry with a ProcedureDetail lists patients.
                                if (Stage == 1 && Number == "1")
                                {
                                    ApptDateTime.Visible = true;
                                    var color = true;
                                    int outCurrPg, outLastPg;
                                    // Requests page currPage with ten rows per page. The
                                    // repository returns the actual current and last page, which
                                    // go to the pager and to the hidden fields, so Prev, Next and
                                    // Last start from those values on the next postback.
                                    var list = _gr.GetApptDetails(cqm.ProcedureDetail, currPro.Id, dtFrom, dtTo, keyword, searchBy, searchMeasureBy, sortBy, sortDir, 10, currPage, out outCurrPg, out outLastPg);
                                    _providerPag.Output(outCurrPg, outLastPg);
                                    CurrentPage = outCurrPg;
                                    TotalPages = outLastPg;
                                    // The empty-list panel is shown or hidden on every load, so a
                                    // previous empty state does not persist.
                                    if (list.Count == 0)
                                    {
                                        MuListEmpty.Visible = true;
                                        MuListEmptyText.Text = "There are no appointments";
                                    }
                                    else
                                    {
                                        MuListEmpty.Visible = false;
                                    }

                                    // Rows alternate ListRow and ListRow2 through color, which
                                    // flips after each row. The first row instead gets
                                    // FirstListRow but still flips color, so rows two and three
                                    // are ListRow2 and ListRow.
                                    foreach (var appt in list)
                                    {
                                        var listRow = new Panel() { CssClass = "ListRow" };
                                        var rowClear = new Panel();
                                        var chartCol = new Panel() { CssClass = "Details_ApptSearchListChart" };
                                        var lName = new Panel() { CssClass = "Details_ApptSearchListLastName" };
                                        var fName = new Panel() { CssClass = "Details_ApptSearchListFirstName" };
                                        var inNum = new Panel() { CssClass = "Details_ApptSearchListInNum" };
                                        var dateTime = new Panel() { CssClass = "Details_ApptSearchListDateTime" };

                                        if (appt == list[0])
                                        {
                                            listRow.CssClass = "FirstListRow";
                                        }
                                        else if (color)
                                        {
                                            listRow.CssClass = "ListRow";
                                        }
                                        else
                                        {
                                            listRow.CssClass = "ListRow2";
                                        }
                                        MuListScroll.Controls.Add(listRow);
                                        // alter time display
                                        var apptDateTime = DateTime.Today;
                                        if (appt.Date != null)
                                        {
                                            apptDateTime = (DateTime)appt.Date;
                                        }
                                        apptDateTime = apptDateTime.AddMinutes(appt.Time);
                                        // Chart, last name and first name are passed through
                                        // WebString.Trim with 10, 14 and 12 as the first argument.
                                        chartCol.Controls.Add(new LiteralControl(WebString.Trim(appt.Chart, 10, 1)));
                                        lName.Controls.Add(new LiteralControl(WebString.Trim(appt.LastName, 14, 1)));
                                        fName.Controls.Add(new LiteralControl(WebString.Trim(appt.FirstName, 12, 1)));
                                        inNum.Controls.Add(new LiteralControl(appt.Flag ? "Yes" : ""));
                                        dateTime.Controls.Add(new LiteralControl(appt.Date == null ? "" : apptDateTime.ToString("MMM d, yyyy, h:mm tt")));

                                        listRow.Controls.Add(chartCol);
                                        listRow.Controls.Add(lName);
                                        listRow.Controls.Add(fName);
                                        listRow.Controls.Add(inNum);
                                        listRow.Controls.Add(dateTime);
                                        // Each row carries its own popup, and clicking the row
                                        // calls showWindow with that popup's client id.
                                        Panel apptPopup = CreateAppointmentPopup(appt);
                                        listRow.Controls.Add(apptPopup);                                    
                                        listRow.Attributes.Add("onclick", "showWindow('" + apptPopup.ClientID + "')");
                                        
                                        listRow.Controls.Add(rowClear);
                                        color = !color;
                                    }
                                    // The header of the active sort column gets HeaderButtonASC
                                    // for direction 0 and HeaderButtonDESC otherwise, and the
                                    // other headers get HeaderButton. Column codes: 0 chart, 1
                                    // last name, 2 first name, 3 numerator, 4 appointment
                                    // date/time, the same codes SortClick stores.
                                    Chart.CssClass = (sortBy != 0 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_ApptSearchListHeaderChart";
                                    LastName.CssClass = (sortBy != 1 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_ApptSearchListHeaderLastName";
                                    Numerator.CssClass = (sortBy != 3 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_ApptSearchListHeaderInNum";
                                    FirstName.CssClass = (sortBy != 2 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_ApptSearchListHeaderFirstName";
                                    ApptDateTime.CssClass = (sortBy != 4 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_ApptSearchListHeaderDateTime";
                                    
                                }
                                else
                                {
                                    int outCurrPg, outLastPg;
                                    // Unlike the appointment query, this call also receives the
                                    // stage, number and type from the query string. Paging is
                                    // handled the same way as for appointments.
                                    var list = _gr.GetCalcCqmDetails(cqm.ProcedureDetail, Stage, Number, Type, currPro.Id, dtFrom, dtTo, keyword, searchBy, searchMeasureBy, sortBy, sortDir, 10, currPage, out outCurrPg, out outLastPg);
                                    _providerPag.Output(outCurrPg, outLastPg);
                                    CurrentPage = outCurrPg;
                                    TotalPages = outLastPg;

                                    var color = true;
                                    #region Detail lists
                                    if (list.Count == 0)
                                    {
                                        MuListEmpty.Visible = true;
                                        MuListEmptyText.Text = "There are no patients";                                        
                                    }
                                    else
                                    {
                                        MuListEmpty.Visible = false;
                                    }

                                    // Patient rows use the same first/alternating row classes as
                                    // the appointment list.
                                    foreach (var p in list)
                                    {
                                        var checkCol = new Panel() { CssClass = "Details_CQMSearchListCheck" };
                                        var chartCol = new Panel() { CssClass = "Details_CQMSearchListChart" };
                                        var lName = new Panel() { CssClass = "Details_CQMSearchListLastName" };
                                        var fName = new Panel() { CssClass = "Details_CQMSearchListFirstName" };
                                        var inNum = new Panel() { CssClass = "Details_PtSearchListInNum" };
                                        var exclu = new Panel() { CssClass = "Details_CQMSearchExclu" };
                                        var excep = new Panel() { CssClass = "Details_CQMSearchExcep" };
                                        var listRow = new Panel();

                                        if (p == list[0])
                                        {
                                            listRow.CssClass = "FirstListRow";
                                        }
                                        else if (color)
                                        {
                                            listRow.CssClass = "ListRow";
                                        }
                                        else
                                        {
                                            listRow.CssClass = "ListRow2";
                                        }

                                        // The id is the patient id, '#', and a new 32-hex-digit
                                        // GUID, so control ids stay distinct even when one patient
                                        // appears in several rows. Clicking the box calls
                                        // toggleExport.
                                        var chk = new CheckBox() { ID = p.ID.ToString(CultureInfo.InvariantCulture) + "#" + Guid.NewGuid().ToString("N") };
                                        chk.Attributes.Add("onclick", "toggleExport(event);");
                                        checkCol.Controls.Add(chk);
                                        chartCol.Controls.Add(new LiteralControl(WebString.Trim(p.Chart, 10, 1)));
                                        lName.Controls.Add(new LiteralControl(WebString.Trim(p.LastName, 22, 1)));
                                        fName.Controls.Add(new LiteralControl(WebString.Trim(p.FirstName, 18, 1)));
                                        // Flag, Exclusion and Exception each show "Yes" only when
                                        // positive.
                                        inNum.Controls.Add(new LiteralControl((p.Flag > 0 ? "Yes" : "")));
                                        exclu.Controls.Add(new LiteralControl((p.Exclusion > 0 ? "Yes" : "")));
                                        excep.Controls.Add(new LiteralControl((p.Exception > 0 ? "Yes" : "")));

                                        listRow.Controls.Add(checkCol);
                                        listRow.Controls.Add(chartCol);
                                        listRow.Controls.Add(lName);
                                        listRow.Controls.Add(fName);
                                        listRow.Controls.Add(inNum);
                                        listRow.Controls.Add(exclu);
                                        listRow.Controls.Add(excep);
                                        Panel patntPopup = CreatePatientPopup(p);
                                        listRow.Controls.Add(patntPopup);

                                        
                                        listRow.Attributes.Add("onclick", "showWindow('" + patntPopup.ClientID + "')");
                                        

                                        MuListScroll.Controls.Add(listRow);
                                        color = !color;
                                    }
                                    #endregion

                                    // The patient list adds sort codes 5 for exclusion and 6 for
                                    // exception to those used by the appointment list.
                                    FirstName.CssClass = (sortBy != 2 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_CQMSearchListHeaderFirstName";
                                    Chart.CssClass = (sortBy != 0 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_CQMSearchListHeaderChart";
                                    LastName.CssClass = (sortBy != 1 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_CQMSearchListHeaderLastName";
                                    Numerator.CssClass = (sortBy != 3 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_PtSearchListHeaderInNum";
                                    Exclusion.CssClass = (sortBy != 5 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_CQMSearchHeadExclu";
                                    Exception.CssClass = (sortBy != 6 ? "HeaderButton" : (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Details_CQMSearchHeadExcep";
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties the summary cache through ClearSessionCQMSummary before rebuilding the page.
        /// </summary>
        protected void RefreshClick(object sender, EventArgs e)
        {
            _cqmSummary.ClearSessionCQMSummary();
            LoadList();
        }

        protected void GoClick(object sender, EventArgs e)
        {
            // GetGoTo receives the current page and returns the page to load.
            CurrentPage = (_providerPag.GetGoTo(CurrentPage));
            LoadList();
        }

        protected void PrevClick(object sender, EventArgs e)
        {
            // CurrentPage is not limited here. LoadList stores whatever current page the
            // repository reports back.
            CurrentPage--;
            LoadList();
        }

        protected void NextClick(object sender, EventArgs e)
        {
            CurrentPage++;
            LoadList();
        }

        protected void FirstClick(object sender, EventArgs e)
        {
            CurrentPage = 1;
            LoadList();
        }

        protected void LastClick(object sender, EventArgs e)
        {
            // Uses the last page count stored by the previous load, or 1 when that count is 0 or
            // negative.
            CurrentPage = (TotalPages > 0 ? TotalPages : 1);
            LoadList();
        }
        /// <summary>
        /// Clicking the column that is already sorted toggles the direction between 0 and 1.
        /// Clicking another column switches to it with direction 0. Example: sorted by last name
        /// (1) ascending, clicking LastName sets SortDir to 1, and clicking FirstName then sets
        /// SortBy 2 and SortDir 0. The page number is kept, and an unlisted button id changes
        /// nothing but still reloads.
        /// </summary>
        protected void SortClick(object sender, EventArgs e)
        {
            Button sortCol = (Button)sender;

            var sortBy = 0;
            int.TryParse(SortBy.Value, out sortBy);
            var sortDir = 0;
            int.TryParse(SortDir.Value, out sortDir);

            switch (sortCol.ID)
            {
                case "Chart":
                    if (sortBy == 0)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "0";
                        SortDir.Value = "0";
                    }
                    break;
                case "LastName":
                    if (sortBy == 1)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "1";
                        SortDir.Value = "0";
                    }
                    break;
                case "FirstName":
                    if (sortBy == 2)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "2";
                        SortDir.Value = "0";
                    }
                    break;
                case "Numerator":
                    if (sortBy == 3)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "3";
                        SortDir.Value = "0";
                    }
                    break;
                case "ApptDateTime":
                    if (sortBy == 4)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "4";
                        SortDir.Value = "0";
                    }
                    break;
                case "Exclusion":
                    if (sortBy == 5)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "5";
                        SortDir.Value = "0";
                    }
                    break;
                case "Exception":
                    if (sortBy == 6)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "6";
                        SortDir.Value = "0";
                    }
                    break;
            }

            LoadList();
        }
        /// <summary>
        /// Exports the ids in CheckedPatients. With one distinct entry, its XML is written as a
        /// UTF-8 attachment and the response ends. With several, each document goes into a zip sent
        /// at the end. Any non-zero status from GetQrdaXml redirects to the detail page with Error
        /// set to that status, which ends the request there.
        /// </summary>
        protected void ExportClick(object sender, EventArgs e)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CQMs));
            XmlReader reader = XmlReader.Create(Server.MapPath("~/CQMs" + MuProcedurePackage.PackageInfixName + ".xml"), new XmlReaderSettings());
            var cqms = (CQMs)serializer.Deserialize(reader);
            reader.Close();

            // Entry names are written in UTF-8 when needed, so non-ASCII characters in file names
            // survive.
            ZipFile zipFile = new ZipFile(Encoding.UTF8);
            zipFile.AlternateEncoding = Encoding.UTF8;
            zipFile.AlternateEncodingUsage = ZipOption.AsNecessary;

            // Example: "7,9,7" splits into "7", "9", "7" and becomes "7", "9" after Distinct, so
            // two entries take the zip path. An empty field yields one empty entry that fails to
            // parse, so nothing is written.
            string[] CheckedPatientList = CheckedPatients.Value.Split(',');
            CheckedPatientList = CheckedPatientList.Distinct().ToArray();

            // _cqm ends as the last entry matching stage, number and subnumber, whether or not it
            // has a ProcedureDetail.
            foreach (var c in cqms.CQM)
            {
                if ((c.Stage == Stage) && (c.Number == Number) && c.Active && (c.SubNumber == SubNumber))
                {
                    _cqm = c;
                }
            }

            foreach (string pat in CheckedPatientList)
            {
                int patientid = 0;
                if (int.TryParse(pat, out patientid))
                {
                    string xml;
                    int year = MRYear.Year;
                    
                    var status = _gr.GetQrdaXml(_cqm, CurrentProvider.ProviderCode.Trim(), patientid, year, MuProcedurePackage.PackageInfixName, out xml);
                    // The name is built from the entry's ProcedureExport, the trimmed provider
                    // code, the patient id and the current time (abbreviated month, day, year,
                    // then 24-hour time to the second). MakeValidFileName then adjusts it.
                    string fileName = "XML_QRDA_TYPE1_CQM" + _cqm.ProcedureExport + "_" + CurrentProvider.ProviderCode.Trim() + "_" + pat + "_" + DateTime.Now.ToString("MMMddyyyy_HHmmss") + ".xml";
                    fileName = GUIRepository.MakeValidFileName(fileName);
                    if (status == 0)
                    {
                        // The length counts all distinct entries, parsable or not. Example: "7,"
                        // gives "7" and "", so patient 7 is exported through the zip path.
                        if (CheckedPatientList.Length == 1)
                        {
                            Response.AddHeader("Content-disposition", "attachment; filename=" + fileName);
                            Response.ContentType = "text/xml";
                            Response.ContentEncoding = Encoding.UTF8;
                            // The byte-order mark character is written before the document.
                            Response.Write('\uFEFF');
                            Response.Write(xml);
                            Response.End();
                        }
                        else
                        {
                            // An entry whose file name is already in the zip is not added again.
                            if (!zipFile.ContainsEntry(fileName))
                            {
                                zipFile.AddEntry(fileName, xml, Encoding.UTF8);
                            }
                        }
                    }
                    else
                    {
                        var url = DetailUrl(_cqm);
                        url += "&Error=" + status.ToString();
                        Response.Redirect(url);
                    }
                }
            }
            // The zip is streamed into the response body and the response ends. This header has no
            // "attachment" part, unlike the single-file header.
            if (CheckedPatientList.Length > 1)
            {
                Response.ContentType = "application/zip";
                Response.AddHeader("content-disposition", "filename=" + GUIRepository.MakeValidFileName("XML_QRDA_TYPE1_CQM" + _cqm.ProcedureExport + "_" + CurrentProvider.ProviderCode.Trim() + "_" + DateTime.Now.ToString("MMMddyyyy_HHmmss") + ".zip"));
                zipFile.Save(Response.OutputStream);
                Response.End();
            }
        }

        /// <summary>
        /// Exports every patient the detail query returns for the current entry and period, using
        /// fixed search values: no keyword, search field 1, measure filter 0, sort code 1 and
        /// direction 0. Nothing happens without the period dates or without a matching entry that
        /// has a ProcedureDetail. The collected ids are passed through CheckedPatients to
        /// ExportClick, so the single-file or zip choice follows from how many there are.
        /// </summary>
        protected void ExportAllPatientsClick(object sender, EventArgs e)
        {
            MRYear mRYear = (MRYear)Session[TerminalName.Evaluation + "Year"];
            if (mRYear != null)
            {
                if (mRYear.DateFrom != null)
                {
                    if (mRYear.DateTo != null)
                    {
                        var reportYear = GetCQMYear(mRYear);
                        var dtFrom = (DateTime)mRYear.DateFrom;
                        var dtTo = (DateTime)mRYear.DateTo;
                        var keyword = "";
                        var searchBy = 1;
                        var searchMeasureBy = 0;
                        var sortBy = 1;
                        var sortDir = 0;

                        XmlSerializer serializer = new XmlSerializer(typeof(CQMs));
                        XmlReader reader = XmlReader.Create(Server.MapPath("~/CQMs" + MuProcedurePackage.PackageInfixName + ".xml"), new XmlReaderSettings());
                        var cqms = (CQMs)serializer.Deserialize(reader);
                        reader.Close();

                        WebUserLib.DataTransferObject.WebUserDto currPro = (WebUserLib.DataTransferObject.WebUserDto)Session[TerminalName.Evaluation + "CurrentProvider"];
                        CQMsCQM measure = null;

                        // The first matching entry that has a ProcedureDetail is taken, and the
                        // loop stops there.
                        foreach (var c in cqms.CQM)
                        {
                            if (c.Stage == Stage && c.Number == Number && c.Active && c.SubNumber == SubNumber && !string.IsNullOrEmpty(c.ProcedureDetail))
                            {
                                measure = c;
                                _cqm = c;
                                break;
                            }
                        }

                        // Keys are the detail procedure names the catalog gives for the on-screen
                        // list, and values are the names used for the all-patients query. Both
                        // sides include the package infix.
                        var dictCqmProc = new Dictionary<string, string>
                        {
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM22Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM22_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM50Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM50_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM68Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM68_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM69ADetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM69A_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM69BDetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM69B_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM74ADetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM74A_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM74BDetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM74B_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM74CDetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM74C_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM74DDetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM74D_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM75Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM75_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM124Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM124_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM125Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM125_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM127Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM127_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM130Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM130_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM138Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM138_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM138ADetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM138_DETAILS1"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM138BDetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM138_DETAILS2"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM138CDetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM138_DETAILS3"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM147Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM147_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155a1Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155A1_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155a2Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155A2_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155a3Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155A3_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155b1Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155B1_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155b2Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155B2_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155b3Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155B3_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155c1Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155C1_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155c2Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155C2_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155c3Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM155C3_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM156aDetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM156A_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM156bDetails","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM156B_DETAILS"},
                            {"MUDASHBOARD" + MuProcedurePackage.PackageInfixName + "_PKG.CQM165Details","MU_CQM" + MuProcedurePackage.PackageInfixName + "_PKG.CQM165_DETAILS"}                            
                        };

                        if (measure != null)
                        {
                            // A ProcedureDetail missing from the map makes FirstOrDefault return
                            // the default pair, so procName is null.
                            var procName = dictCqmProc.FirstOrDefault(c => c.Key == measure.ProcedureDetail).Value;

                            // Only patient ids are kept, and Distinct drops repeats before
                            // joining.
                            int[] patientids = (_gr.GetCalcCqmDetailsAllPatients(procName, Stage, currPro.Id, dtFrom, dtTo, keyword, searchBy, searchMeasureBy, sortBy, sortDir, MuProcedurePackage.PackageInfixName).Select(patient => patient.ID).ToList()).Distinct().ToArray();

                            // Example: ids 3 and 8 become "3,8". An empty result gives an empty
                            // string, which ExportClick reads as one unparsable entry, so nothing
                            // is exported.
                            CheckedPatients.Value = String.Join(",", patientids);
                            ExportClick(sender, e);
                        }
                    }
                }
            }
        }

        #endregion

        #region -- Properties --

        /// <summary>
        /// Backed by the SearchPage hidden field. Empty or non-numeric text makes int.Parse throw
        /// FormatException, which returns 1. LoadList reads the same field with TryParse, which
        /// gives 0 for that text instead.
        /// </summary>
        private int CurrentPage
        {
            get
            {
                try
                {
                    return int.Parse(SearchPage.Value);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            set { SearchPage.Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Backed by the TotalCount hidden field, with the same fallback to 1 on a FormatException.
        /// </summary>
        private int TotalPages
        {
            get
            {
                try
                {
                    return int.Parse(TotalCount.Value);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            set { TotalCount.Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Taken from the "stage" query-string value. It is 0 when the value is absent or not an
        /// integer, and then no catalog entry of a real stage matches.
        /// </summary>
        public int Stage
        {
            get
            {
                var p = Request.QueryString["stage"];
                if (p == null)
                {
                    return 0;
                }
                int i;
                if (Int32.TryParse(p.ToString(), out i))
                {
                    return i;
                }
                return 0;
            }
        }
        /// <summary>
        /// Taken from the "number" query-string value. It is "0" when absent, and LoadList then
        /// renders no content or counts.
        /// </summary>
        public string Number
        {
            get
            {
                var p = Request.QueryString["number"];
                if (p == null)
                {
                    return "0";
                }
                return p.ToString();
            }
        }
        /// <summary>
        /// Taken from the "subnumber" query-string value. It is null when absent, so matching then
        /// requires entries whose SubNumber is null rather than empty.
        /// </summary>
        public string SubNumber
        {
            get
            {
                var p = Request.QueryString["subnumber"];
                if (p == null)
                {
                    return null;
                }
                return p.ToString();
            }
        }
        /// <summary>
        /// Taken from the "type" query-string value, or an empty string when absent. It is passed
        /// only to the patient detail query.
        /// </summary>
        public string Type
        {
            get
            {
                var p = Request.QueryString["type"];
                if (p == null)
                {
                    return "";
                }
                return p.ToString();
            }
        }
        #endregion
    }
}
