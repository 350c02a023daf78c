/*
 * Shows the detail view of one measure for the current provider. It reads the measure catalogue
 * from an XML file and finds the measure or submeasure named in the query string, along with its
 * active neighbours for the previous and next links. It then shows the measure's text, its passed,
 * failed, excluded or attested state, and a paged, sortable list of prescriptions, appointments,
 * labs or patients. Search, page and sort state live in form controls and hidden fields, so they
 * survive postbacks. Page_Load builds the header and pagination on every request but calls
 * LoadList only on the first one; later rebuilds come from the click handlers, which update that
 * state before calling LoadList.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.Serialization;
using CommonLib.Enum;
using CommonLib.Extensions;
using MUDashboardModule.Classes;
using MUDashboardModule.Code;
using MUDashboardModule.Code.BaseClasses;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.DataAccess;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;


namespace MUDashboardModule
{
    public partial class Details : MuBasePage
    {
        /// <summary>
        /// Repository behind the MR year save, the per-stage summary queries and the four
        /// detail-list queries used by LoadList.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Holds stored measure summaries that LoadList can use for stage 2 and later instead of
        /// querying the repository. It also checks whether those summaries match the current stage,
        /// provider, year and dates. RefreshClick clears it.
        /// </summary>
        private readonly MeasuresSummary _measuresSummary = new MeasuresSummary();
        /// <summary>
        /// Assigned in Page_Load before LoadList or any click handler runs. LoadList writes page
        /// counts to it, and GoClick reads the go-to page from it, so both need it to be set.
        /// </summary>
        private WebPagination _providerPag;


        #region Properties*

        /// <summary>
        /// Page number kept in the SearchPage hidden field so it survives postbacks. Blank or
        /// non-numeric text reads as 1 here, but LoadList reads the same field with TryParse and
        /// gets 0 for such text. The setter writes invariant-culture digits so the value parses
        /// back on the next request.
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
        /// Total page count from the last list query, kept in the TotalCount hidden field so
        /// LastClick can jump to it on a later postback. Blank or non-numeric text reads as 1.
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
        /// Stage from the query string. A missing parameter gives 0. Any conversion failure is
        /// swallowed and also gives 0, whether from non-numeric text or a number beyond Int32. The
        /// value filters the catalogue search and picks list branches, so 0 only matches catalogue
        /// entries whose stage is 0.
        /// </summary>
        public int Stage
        {
            get
            {
                var param = Request.QueryString["stage"];
                if (param == null)
                    return 0;
                var value = 0;
                try
                {
                    value = Convert.ToInt32(param);
                }
                catch (Exception)
                {
                }
                return value;
            }
        }


        /// <summary>
        /// Measure number from the query string; it is 0 when missing or not convertible. LoadList
        /// renders the measure body only when this is above 0.
        /// </summary>
        public int Number
        {
            get
            {
                var param = Request.QueryString["number"];
                if (param == null)
                    return 0;
                var value = 0;
                try
                {
                    value = Convert.ToInt32(param);
                }
                catch (Exception)
                {
                }
                return value;
            }
        }


        /// <summary>
        /// Submeasure number from the query string. A value of 0, from a missing or invalid
        /// parameter, makes LoadList search top-level measures. Any other value makes it search
        /// inside the parent measure's submeasures for this number.
        /// </summary>
        public int SubMeasureNumber
        {
            get
            {
                var param = Request.QueryString["submeasurenumber"];
                if (param == null)
                    return 0;
                var value = 0;
                try
                {
                    value = Convert.ToInt32(param);
                }
                catch (Exception)
                {
                }
                return value;
            }
        }


        /// <summary>
        /// Core flag from the query string, read with Convert.ToBoolean. Only "true" or "false" in
        /// any letter case, with surrounding white space allowed, convert. Values such as "1" or
        /// "yes" throw inside the try and leave false, which is also the result when the parameter
        /// is missing.
        /// </summary>
        public bool Core
        {
            get
            {
                var param = Request.QueryString["core"];
                if (param == null)
                    return false;
                var value = false;
                try
                {
                    value = Convert.ToBoolean(param);
                }
                catch (Exception)
                {
                }
                return value;
            }
        }

        #endregion


        protected void Page_Load(object sender, EventArgs e)
        {
            // Both names are HTML encoded because a Label writes its Text into the page unchanged.
            string uname = HttpUtility.HtmlEncode(FormatService.GetFullName(CurrUser.FirstName, CurrUser.LastName, NameFormatType.FirstName));

            adminFullName.Text = uname;
            provFullName.Text = "";
            // Without a current provider the provider name stays cleared, and the code and group
            // labels keep whatever the markup gives them.
            if (CurrentProvider != null)
            {
                string provname =
                    HttpUtility.HtmlEncode(FormatService.GetFullName(CurrentProvider.FirstName,
                                                                     CurrentProvider.LastName,
                                                                     NameFormatType.LastName));

                provFullName.Text = provname;
                provCode.Text = HttpUtility.HtmlEncode(CurrentProvider.ProviderCode.Trim());

                // The group is trimmed only for the emptiness test; the label shows the untrimmed
                // value. An empty or all-space group leaves provGroup as the markup set it.
                if (CurrentProvider.Provider.Group.Trim().Length > 0)
                {
                    provGroup.Text = HttpUtility.HtmlEncode(CurrentProvider.Provider.Group);
                }
            }

            //To signout the admin user automatically
            HtmlBody.Attributes.Add("onload",
                                    "initPage(); logOutAdminTimer(" + Settings.General.LogoutTime + "," +
                                    Settings.General.LogoutCount + ");");
            // Each click anywhere in the body calls resetTimer, alongside the logout timer that
            // onload starts with the configured time and count.
            HtmlBody.Attributes.Add("onclick", "resetTimer()");

            // Built on every request, postbacks included, because LoadList calls Output on it and
            // GoClick calls GetGoTo on it. The five handlers passed in are this page's Prev, Next,
            // Go, First and Last methods, in that order.
            _providerPag = new WebPagination(PaginationPanel, new EventHandler(PrevClick), new EventHandler(NextClick),
                                             new EventHandler(GoClick), new EventHandler(FirstClick),
                                             new EventHandler(LastClick));
            _providerPag.SetNavCss("Eval_PaginationBox", "Eval_Button Eval_PaginationFirstButton",
                                   "Eval_Button Eval_PaginationPrevButton", "Eval_Button Eval_PaginationLastButton",
                                   "Eval_Button Eval_PaginationNextButton");
            _providerPag.SetPopupCss("Eval_PaginationGotoBox", "Eval_Button Eval_PaginationGoButton",
                                     "Eval_PaginationGotoInput", "Eval_PaginationGotoText");

            #region *IS NOT POST BACK*

            // Only the first request fills the date pickers and builds the list. On postbacks the
            // pickers keep the posted text, and the list is rebuilt by the handler that runs after
            // updating the hidden search, page or sort fields.
            if (!IsPostBack)
            {
                // Defaults come from the stored MR year. With no stored start date the range
                // begins 90 days before today; with no stored end date it ends today. LoadList
                // parses this "MMM d, yyyy" text back with DateTime.TryParse, and both steps use
                // the current culture.
                datePickFrom.Value = (MRYear.DateFrom ?? DateTime.Today.AddDays(-90)).ToString("MMM d, yyyy");
                datePickTo.Value = (MRYear.DateTo ?? DateTime.Today).ToString("MMM d, yyyy");
                // Once the MR year is submitted the date inputs are hidden, so the range stays at
                // the stored dates written above.
                DateControl.Visible = MRYear.Submitted != MRYearSubmitted.Yes;

                LoadList();
            }

            #endregion //IS NOT POST BACK
        }

        /// <summary>
        /// Rebuilds the whole view from the query string and the form state. It reads the search
        /// controls and hidden fields, loads the catalogue, resolves the measure and its
        /// neighbours, and gets the summary counts. For calculated measures it then fills one of
        /// four paged lists. The neighbour links are always set. The measure body is drawn only
        /// when both dates parse, Number is above 0, an active match exists and there is a current
        /// provider.
        /// </summary>
        private void LoadList()
        {

            // The label shows the raw picker text, whether or not it parses as a date.
            dateLbl.Text = HttpUtility.HtmlEncode(datePickFrom.Value + " - " + datePickTo.Value);

            #region *LOAD SCREEN*

            SearchKeyword.Focus();

            // Each TryParse leaves its target at 0 on failure. Blank fields therefore mean search
            // column 0, sort column 0 ascending, and requested page 0.
            string keyword = SearchKeyword.Text;
            int searchOn;
            int.TryParse(SearchOn.SelectedValue, out searchOn);
            int sortBy;
            int.TryParse(SortBy.Value, out sortBy);
            int sortDir;
            int.TryParse(SortDir.Value, out sortDir);
            int requestedPage;
            int.TryParse(SearchPage.Value, out requestedPage);
            // 0 searches all rows, 1 only numerator rows and 2 only denominator rows. The value
            // goes unchanged to whichever list query runs.
            int numDen = 0;

            #region change the numdennum

            if (SearchNumerator.Checked)
            {
                numDen = 1;
            }
            else if (SearchDenominator.Checked)
            {
                numDen = 2;
            }

            #endregion change the numdennum

            // Resets the pager to page 1 of 1. Only the calculated-measure list branches overwrite
            // this with real counts, so any other outcome shows a single page.
            _providerPag.Output(1, 1);


            // Shows the stored MR year's stage, which is separate from the Stage query value that
            // drives the measure search.
            StageLbl.InnerText = "Year " + MRYear.Year + ", Modified Stage " + MRYear.Stage;
            //-- check session measures and clear if date changed

            DateTime dateFrom;
            DateTime dateTo;
            // A text that fails to parse leaves its DateTime at DateTime.MinValue. The measure
            // body is then skipped further down, but the summary check below still runs with that
            // value.
            bool isDate = DateTime.TryParse(datePickFrom.Value, out dateFrom);
            bool isDateTo = DateTime.TryParse(datePickTo.Value, out dateTo);

            // Stage must lie between 0 and 255, otherwise Convert.ToByte throws OverflowException.
            var byteStage = Convert.ToByte(Stage);
            // Checked against the dates just parsed, before the stored MR year dates are updated
            // below. With no current provider the && short-circuits to false without consulting
            // the stored summaries.
            var isValidSessionMeasureSummary = CurrentProvider != null && _measuresSummary.CheckIsValidSessionMeasuresSummaries(byteStage, CurrentProvider.Id, MRYear.Year, dateFrom, dateTo);

                        #region *READ MEASURES XML*

            // The catalogue is read again on every LoadList call. The file name carries the
            // procedure package infix: an infix of "X" reads ~/MeasuresX.xml.
            XmlSerializer serializer = new XmlSerializer(typeof (Measures));
            XmlReader reader = XmlReader.Create(Server.MapPath("~/Measures" + MuProcedurePackage.PackageInfixName + ".xml"),
                                                new XmlReaderSettings());
            var measures = (Measures) serializer.Deserialize(reader);
            reader.Close();

            #endregion //READ MEASURES XML

            // m becomes the measure shown, either top-level or a submeasure. prevM and nextM
            // become the active neighbours used for the links, and found marks that the walk has
            // passed m. All of them stay null or false when nothing matches.
            Measure m = null;
            Measure prevM = null;
            Measure nextM = null;
            Measure parentMeasure = null;
            bool found = false;

            // Both searches walk the catalogue in file order and count only entries with the
            // requested Stage and Core that are Active. The found test runs first in each pass, so
            // the entry that sets found is never taken as its own successor.
            if (SubMeasureNumber == 0)
            {
                #region *MEASURES*

                // Before the target, each counted entry overwrites prevM, replaced by its last
                // submeasure if it has any. After the target, the first counted entry becomes
                // nextM, replaced by its first submeasure, and the loop stops. Example: entries 1,
                // 2 (with 2.1 and 2.2) and 3. Number 3 gives prevM 2.2 and nextM null; Number 1
                // gives prevM null and nextM 2.1. A second entry with the same Number is taken as
                // nextM.
                foreach (Measure child in measures.Measure)
                {
                    if (found && child.Stage == Stage && child.Core == Core && child.Active)
                    {
                        nextM = child;
                        if (child.SubMeasure == null || child.SubMeasure.Length == 0)
                        {
                            break;
                        }
                        nextM = child.SubMeasure[0];
                        break;
                    }
                    // parentMeasure keeps the top-level measure. In the submeasure branch m is later
                    // replaced by the submeasure, but the heading still needs the parent name.
                    if (child.Stage == Stage && child.Number == Number && child.Core == Core && child.Active)
                    {
                        m = child;
                        parentMeasure = m;
                        found = true;
                    }
                    if (!found && child.Stage == Stage && child.Core == Core && child.Active)
                    {
                        prevM = child;
                        if (child.SubMeasure != null && child.SubMeasure.Length > 0)
                        {
                            prevM = child.SubMeasure[child.SubMeasure.Length - 1];
                        }
                    }
                }

                #endregion //MEASURES
            }
            else
            {
                #region *SUBMEASURES*

                // When the parent matches, its submeasures are walked with the same rules. Earlier
                // active ones become prevM, the one with SubMeasureNumber becomes m, and the next
                // active one becomes nextM. Example: parent 2 with 2.1 and 2.2, followed by entry
                // 3. Asking for 2.1 gives prevM from the entry before 2 and nextM 2.2. Asking for
                // 2.2 gives prevM 2.1, and since found stays true, the outer walk supplies entry 3
                // as nextM.
                foreach (Measure child in measures.Measure)
                {
                    if (found && child.Stage == Stage && child.Core == Core && child.Active)
                    {
                        nextM = child;
                        if (child.SubMeasure == null || child.SubMeasure.Length == 0)
                        {
                            break;
                        }
                        nextM = child.SubMeasure[0];
                        break;
                    }
                    if (child.Stage == Stage && child.Number == Number && child.Core == Core && child.Active)
                    {
                        m = child;
                        parentMeasure = m;
                        // The matching parent needs a SubMeasure array here, since a null array
                        // makes this foreach throw. If no submeasure matches, m stays the parent
                        // and found stays false.
                        foreach (Measure subChild in m.SubMeasure)
                        {
                            if (found && subChild.Stage == Stage && subChild.Core == Core && subChild.Active)
                            {
                                nextM = subChild;
                                break;
                            }
                            if (subChild.Stage == Stage && subChild.SubMeasureNumber == SubMeasureNumber &&
                                subChild.Core == Core && subChild.Active)
                            {
                                m = subChild;
                                found = true;
                            }
                            if (!found && subChild.Stage == Stage && subChild.Core == Core && subChild.Active)
                            {
                                prevM = subChild;
                            }
                        }
                        // A successor found inside the parent ends the outer walk. Otherwise the
                        // walk goes on so that the next counted top-level entry can become nextM.
                        if (nextM != null)
                        {
                            break;
                        }
                    }
                    // For the matching parent this runs only when its submeasure was not found;
                    // prevM then becomes the parent's own last submeasure.
                    if (!found && child.Stage == Stage && child.Core == Core && child.Active)
                    {
                        prevM = child;
                        if (child.SubMeasure != null && child.SubMeasure.Length > 0)
                        {
                            prevM = child.SubMeasure[child.SubMeasure.Length - 1];
                        }
                    }
                }

                #endregion //SUBMEASURES
            }


            // Submeasure neighbours are labelled "number.sub: name" and top-level ones "number:
            // name", with the numbers shown only when ShowMNumber is above 0. The ◄ is part of the
            // text given to Trim, while ► is appended after Trim, so Trim never sees it.
            if (prevM != null)
            {
                if (prevM.SubMeasureNumberSpecified && prevM.SubMeasureNumber > 0)
                {
                    PrevLink.InnerText =
                        ("◄ " + (Settings.General.ShowMNumber > 0 ? prevM.Number + "." + prevM.SubMeasureNumber + ": " : "") +
                         prevM.Name).Trim(30, 1);
                }
                else
                {
                    PrevLink.InnerText =
                        ("◄ " + (Settings.General.ShowMNumber > 0 ? prevM.Number + ": " : "") + prevM.Name).Trim(30, 1);
                }

                PrevLink.HRef = InfoUrl(prevM);
            }
            else
            {
                // With no active neighbour on a side, that link is hidden.
                PrevLink.Visible = false;
            }
            if (nextM != null)
            {
                if (nextM.SubMeasureNumberSpecified && nextM.SubMeasureNumber > 0)
                {
                    NextLink.InnerText =
                        ((Settings.General.ShowMNumber > 0 ? nextM.Number + "." + nextM.SubMeasureNumber + ": " : "") +
                         nextM.Name).Trim(28, 1) + " ►";
                }
                else
                {
                    NextLink.InnerText =
                        ((Settings.General.ShowMNumber > 0 ? nextM.Number + ": " : "") + nextM.Name).Trim(28, 1) + " ►";
                }

                NextLink.HRef = InfoUrl(nextM);
            }
            else
            {
                NextLink.Visible = false;
            }


            if (isDate && isDateTo)
            {
                // Number above 0 keeps a missing or invalid number from rendering a match.
                // m.Active repeats the filter the search already applied.
                if (Number > 0 && m != null && m.Active)
                {
                    if (CurrentProvider != null)
                    {
                        int total = 0;
                        int num = 0;
                        int den = 0;
                        int result = 0;
                        int excludedRx = 0;
                        int attested = 0;
                        ResultType resultType;

                        // MRYear.DateFrom and DateTo are nullable, so a stored null always counts
                        // as a change. A change is saved through the repository and replaces the
                        // session entry named after the provider terminal plus "Year", so later
                        // requests start from the new range.
                        bool isSessionMeasureChange = dateFrom != MRYear.DateFrom || dateTo != MRYear.DateTo;
                        if (isSessionMeasureChange)
                        {
                            MRYear.DateFrom = dateFrom;
                            MRYear.DateTo = dateTo;

                            _gr.SaveMRYear(MRYear);
                            Session[TerminalName.Provider + "Year"] = MRYear;
                        }

                        // Stage 1 always queries the repository and takes no submeasure number or
                        // year. Stage 2 uses the stored summary when the earlier check passed,
                        // otherwise SummaryStage2. Every other stage makes the same choice with
                        // SummaryStage3. All paths fill num, den, excludedRx, attested, total,
                        // result and resultType.
                        if (m.Stage == 1)
                        {
                            _gr.SummaryStage1((m.Core ? MeasureType.Core : MeasureType.Menu), m.Number,
                                                                m.Alternate, CurrentProvider.Id, dateFrom, dateTo,
                                                                MuProcedurePackage.PackageInfixName,
                                                                out num, out den, out excludedRx, out attested,
                                                                out total, out result, out resultType);
                        }
                        else if (m.Stage == 2)
                        {
                            if (isValidSessionMeasureSummary)
                            {
                                _measuresSummary.GetMeasuresSummary(m.Stage, (m.Core == true ? MeasureType.Core : MeasureType.Menu),
                                                                                        m.Number, m.SubMeasureNumber, m.Alternate, CurrentProvider.Id, MRYear.Year
                                                                                        , dateFrom, dateTo, out num, out den, out excludedRx, out attested,
                                                                                        out total, out result, out resultType);
                            }
                            else
                            {
                            _gr.SummaryStage2((m.Core ? MeasureType.Core : MeasureType.Menu), m.Number,
                                                                    m.SubMeasureNumber, m.Alternate, CurrentProvider.Id,
                                                                    MRYear.Year, dateFrom, dateTo, MuProcedurePackage.PackageInfixName,
                                                                    out num, out den, out excludedRx, out attested,
                                                                    out total, out result, out resultType);
                            }
                        }
                        else
                        {
                            if (isValidSessionMeasureSummary)
                            {
                                _measuresSummary.GetMeasuresSummary(m.Stage, (m.Core == true ? MeasureType.Core : MeasureType.Menu),
                                                                                  m.Number, m.SubMeasureNumber, m.Alternate, CurrentProvider.Id, MRYear.Year
                                                                                  , dateFrom, dateTo, out num, out den, out excludedRx, out attested,
                                                                                  out total, out result, out resultType);
                            }
                        else
                        {
                            _gr.SummaryStage3((m.Core ? MeasureType.Core : MeasureType.Menu), m.Number,
                                                                    m.SubMeasureNumber, m.Alternate, CurrentProvider.Id,
                                                                    MRYear.Year, dateFrom, dateTo,
                                                                    MuProcedurePackage.PackageInfixName,
                                                                    out num, out den, out excludedRx, out attested,
                                                                    out total, out result, out resultType);
                        }
                        }
                        // && binds tighter than ||, so each line forms one whole condition. This
                        // test uses the found measure's stage, core and number plus the
                        // SubMeasureNumber query value. The prescription list further down has its
                        // own test on the query values.
                        if (m.Stage == 1 && (m.Core && m.Number == 4) || m.Stage == 2 && (m.Core && m.Number == 4) ||
                            m.Stage == 2 && (m.Core && m.Number == 3 && SubMeasureNumber == 1) ||
                            m.Stage == 3 && (m.Core && m.Number == 2) ||
                            m.Stage == 3 && (m.Core && m.Number == 4 && SubMeasureNumber == 1))
                        {
                            SearchNotePanel.Visible = true;
                            SearchNotePanel.Controls.Add(
                                new LiteralControl(
                                    "Note: prescriptions that were not entered using CPOE are not shown below."));
                        }
                        else
                        {
                            SearchNotePanel.Visible = false;
                        }

                        // The Info button calls disableControls and then navigates to the shown
                        // measure's info URL, which is the submeasure's URL when one was found.
                        InfoBtn.Attributes.Add("onclick", "disableControls(); location.href='" + InfoUrl(m) + "';");

                        string desc1Type = "";

                        // The query's Core is used here; it equals m.Core because the search
                        // accepts only entries with that Core value.
                        if (Core)
                        {
                            desc1Type = "Objective";
                        }
                        else
                        {
                            desc1Type = "Menu";
                        }
                        // The heading uses the parent measure. For a submeasure, the
                        // subheading carries the submeasure number and name.
                        desc1Type = desc1Type + (Settings.General.ShowMNumber > 0 ? " " + Number : "") + ": " +
                                           parentMeasure.Name;
                        // Example: Core true, ShowMNumber above 0, Number 5 and a parent named Foo
                        // give "Objective 5: Foo"; a menu measure starts with "Menu".
                        // SubMeasureNumber 2 gives a subheading of "2. " followed by the
                        // submeasure name. Otherwise the subheading is hidden.
                        LeftHeading.InnerText = desc1Type;
                        if (SubMeasureNumber > 0)
                            LeftSubHeading.InnerText = SubMeasureNumber + ". " + m.Name;
                        else
                            LeftSubHeading.Visible = false;


                        // Each text field that is present adds an h3 caption and a "body" panel to
                        // ObjContent, in this fixed order: objective, measure, exclusions,
                        // denominator, numerator. Objective and exclusion texts turn each blank
                        // line ("\n\n") into <br/>. Measure, denominator and numerator texts are
                        // added unchanged.
                        if (!string.IsNullOrEmpty(m.Objective))
                        {
                            var sHead = new HtmlGenericControl("h3");
                            sHead.InnerHtml = "Objective:";
                            ObjContent.Controls.Add(sHead);
                            var contentbody = new Panel { CssClass = "body" };
                            contentbody.Controls.Add(new LiteralControl(m.Objective.Replace("\n\n", "<br/>")));
                            ObjContent.Controls.Add(contentbody);
                        }

                        if (!string.IsNullOrEmpty(m.Measure1))
                        {
                            var sHead = new HtmlGenericControl("h3");
                            sHead.InnerHtml = "Measure:";
                            ObjContent.Controls.Add(sHead);
                            var contentbody = new Panel { CssClass = "body" };
                            contentbody.Controls.Add(new LiteralControl(m.Measure1));
                            ObjContent.Controls.Add(contentbody);
                        }

                        if (m.Exclusion != null && m.Exclusion.Length > 0)
                        {
                            HtmlGenericControl sHead;
                            // A single exclusion is captioned "Exclusion:". Several are numbered
                            // from 1, so three give "Exclusion 1:", "Exclusion 2:" and "Exclusion
                            // 3:".
                            if (m.Exclusion.Length == 1)
                            {
                                sHead = new HtmlGenericControl("h3");
                                sHead.InnerHtml = "Exclusion:";
                                ObjContent.Controls.Add(sHead);
                                foreach (string excpt in m.Exclusion)
                                {
                                    var contentbody = new Panel { CssClass = "body" };
                                    contentbody.Controls.Add(new LiteralControl(excpt.Replace("\n\n", "<br/>")));
                                    ObjContent.Controls.Add(contentbody);
                                }
                            }
                            else
                            {
                                var c = 1;
                                foreach (var excpt in m.Exclusion)
                                {
                                    sHead = new HtmlGenericControl("h3");
                                    sHead.InnerHtml = "Exclusion " + c + ":";
                                    ObjContent.Controls.Add(sHead);
                                    var contentbody = new Panel { CssClass = "body" };
                                    contentbody.Controls.Add(new LiteralControl(excpt.Replace("\n\n", "<br/>")));
                                    ObjContent.Controls.Add(contentbody);
                                    c++;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(m.Denominator))
                        {
                            var sHead = new HtmlGenericControl("h3");
                            sHead.Controls.Add(new LiteralControl("Denominator:"));
                            ObjContent.Controls.Add(sHead);
                            var contentbody = new Panel { CssClass = "body" };
                            contentbody.Controls.Add(new LiteralControl(m.Denominator));
                            ObjContent.Controls.Add(contentbody);
                        }
                        if (!string.IsNullOrEmpty(m.Numerator))
                        {
                            var sHead = new HtmlGenericControl("h3");
                            sHead.Controls.Add(new LiteralControl("Numerator:"));
                            ObjContent.Controls.Add(sHead);
                            var contentbody = new Panel { CssClass = "body" };
                            contentbody.Controls.Add(new LiteralControl(m.Numerator));
                            ObjContent.Controls.Add(contentbody);
                        }
                        // Panels shared by both result layouts. ProgressPanel carries the pass or
                        // fail icon class, ttResultPan holds the text result of non-calculated
                        // measures (it stays empty for calculated ones), and resultPan holds the
                        // percentage.
                        Panel ProgressPanel = new Panel();
                        Panel ttResultPan = new Panel { CssClass = "SummaryResult" };
                        Panel resultPan = new Panel { CssClass = "SummaryRNumberRight" };
                        if (m.Calculated)
                        {
                            Panel ttPan = new Panel();
                            ttPan.CssClass = "SummaryResult";
                            // An Excluded result (2) marks the provider as excluded from this
                            // measure. The row is shown as passing without a ratio.
                            if (result == (int)Result.Excluded)
                            {
                                SummResult.CssClass = "DetailListRowSelected";
                                // For these stage and number combinations, an excludedRx of 1
                                // shows the written count and leaves ProgressPanel with no icon
                                // class. For example, total 7 gives "Excluded (7 written)". Every
                                // other exclusion shows plain "Excluded" with the pass icon.
                                // Neither case adds a percentage.
                                if ((m.Stage == 1 && m.Core && (m.Number == 1 || m.Number == 4)) ||
                                    ((m.Stage == 1 && m.Core && m.Number == 2) || ((m.Core && m.Stage == 2 && m.Number == 3) || (m.Core && m.Stage == 3 && m.Number == 4))))
                                {
                                    if (excludedRx == 1)
                                    {
                                        ttPan.CssClass = "SummaryResultExclRx";
                                        ttPan.Controls.Add(new LiteralControl("Excluded (" + total + " written)"));
                                    }
                                    else
                                    {
                                        ttPan.Controls.Add(new LiteralControl("Excluded"));
                                        ProgressPanel.CssClass = "DetailIconPass";
                                    }
                                }
                                else
                                {
                                    ttPan.Controls.Add(new LiteralControl("Excluded"));
                                    ProgressPanel.CssClass = "DetailIconPass";
                                }
                            }
                            else
                            {
                                // Passes when den is positive and either the exact percentage is
                                // above Threshold, or ThresholdEqualPass is set and the
                                // integer-divided percentage equals it. The den test
                                // short-circuits before any division. Any exact value above
                                // Threshold already passes, so the equality adds only the
                                // exact-equal case. Example with Threshold 50: 1/2 passes only
                                // with ThresholdEqualPass (100 / 2 = 50), while 51/100 passes
                                // outright.
                                if (den > 0 && (num * 100d / den > m.Threshold || m.ThresholdEqualPass && (num * 100 / den) == m.Threshold))
                                {
                                    ttPan.Controls.Add(new LiteralControl(num + "/" + den));
                                    ProgressPanel.CssClass = "DetailIconPass";
                                    // The percentage is rounded to one decimal, so 2/3 shows
                                    // "66.7%". N1 formatting follows the current culture.
                                    resultPan.Controls.Add(
                                        new LiteralControl(Math.Round(num * 100d / den, 1).ToString("N1") + "%"));
                                    SummResult.CssClass = "DetailListRowSelected";
                                }
                                else
                                {
                                    ttPan.Controls.Add(new LiteralControl(num + "/" + den));
                                    SummResult.CssClass = "DetailListRow";
                                    // A zero denominator shows "num/0" with "0.0%" and the fail
                                    // icon.
                                    if (den > 0)
                                    {
                                        resultPan.Controls.Add(new LiteralControl(Math.Round(num * 100 / (double)den, 1).ToString("N1") + "%"));
                                    }
                                    else
                                    {
                                        resultPan.Controls.Add(new LiteralControl("0.0%"));
                                    }
                                    ProgressPanel.CssClass = "DetailIconFail";
                                }
                            }
                            // Calculated layout order: ratio, the empty text panel, icon,
                            // percentage.
                            SummResult.Controls.Add(ttPan);
                            SummResult.Controls.Add(ttResultPan);
                            SummResult.Controls.Add(ProgressPanel);
                            SummResult.Controls.Add(resultPan);
                        }
                        else
                        {
                            if (result == (int)Result.Excluded)
                            {
                                // For stage 1 menu measures 1 and 4, the exclusion shows the
                                // written count in its own panel: total 3 gives "Excluded (3
                                // written)". Other exclusions put "Excluded" in the text panel.
                                // Both get the pass icon.
                                if (m.Stage == 1 && !m.Core && (m.Number == 1 || (m.Number == 4)))
                                {
                                    Panel exclRxPan = new Panel { CssClass = "SummaryResultExclRx" };
                                    exclRxPan.Controls.Add(new LiteralControl("Excluded (" + total + " written)"));
                                    SummResult.Controls.Add(exclRxPan);
                                }
                                else
                                {
                                    ttResultPan.Controls.Add(new LiteralControl("Excluded"));
                                }
                                SummResult.CssClass = "DetailListRowSelected";
                                ProgressPanel.CssClass = "DetailIconPass";
                            }
                            else
                            {
                                // Any positive attested count counts as a pass.
                                if (attested > 0)
                                {
                                    ttResultPan.Controls.Add(new LiteralControl("Attested"));
                                    SummResult.CssClass = "DetailListRowSelected";
                                    ProgressPanel.CssClass = "DetailIconPass";
                                }
                                else
                                {
                                    ttResultPan.Controls.Add(new LiteralControl("Not Attested"));
                                    SummResult.CssClass = "DetailListRow";
                                    ProgressPanel.CssClass = "DetailIconFail";
                                }
                            }
                            SummResult.Controls.Add(ttResultPan);
                            SummResult.Controls.Add(ProgressPanel);
                        }
                        // Response.Redirect with only a URL ends the response. An excluded measure
                        // therefore never reaches the lists below, the summary built above is not
                        // sent, and the browser goes to the measure's info URL instead.
                        if (result == (int)Result.Excluded)
                        {
                            Response.Redirect(InfoUrl(m));
                        }


                        // Only calculated measures get a list, and the branch is picked from the
                        // query values Stage, Number, Core and SubMeasureNumber. The listed
                        // combinations give prescriptions, stage 1 core 13 gives appointments, and
                        // the three stage 3 combinations give labs. Everything else gives
                        // patients. Each branch asks for requestedPage with ten rows per page.
                        if (m.Calculated)
                        {
                            if (((Stage == 1 && Number == 4 && Core) || (Stage == 2 && Number == 4 && Core) ||
                                 ((Stage == 1 && Number == 1 && Core && m.Alternate == 1) ||
                                  ((Stage == 2 && Number == 3 && Core && (SubMeasureNumber == 1)) || (Stage == 3 && Number == 2 && Core) ||
                                   (Stage == 3 && Number == 4 && Core && SubMeasureNumber == 1)))))
                            {
                                // isAlt starts true and flips after every row, the first included,
                                // so rows are styled FirstListRow, ListRow2, ListRow, ListRow2 and
                                // so on.
                                bool isAlt = true;
                                int outCurrPage = 0;
                                int outTotPages = 0;
                                #region change the ui

                                ApptDateTime.Visible = false;
                                RxDate.Visible = true;
                                LastName.Visible = false;
                                FirstName.Visible = false;
                                DrugName.Visible = true;

                                // SearchOn keeps its items across postbacks, so its entries are
                                // changed only on the first request. Running RemoveAt(2) again
                                // would remove another entry on every postback. Afterwards item 1
                                // reads "Drug".
                                if (!IsPostBack)
                                {
                                    SearchOn.Items.RemoveAt(2);
                                    SearchOn.Items[1].Text = "Drug";
                                }

                                #endregion change the ui
                                // Ten rows per page. The returned
                                // current page and total pages replace the hidden-field values.
                                List<Prescription> rxs = _gr.GetPrescripDetails(m.ProcedureDetail, CurrentProvider.Id, Stage, dateFrom, dateTo, keyword,
                                                                                searchOn, numDen, sortBy, sortDir,
                                                                                10, requestedPage, out outCurrPage, out outTotPages);

                                _providerPag.Output(outCurrPage, outTotPages);
                                CurrentPage = outCurrPage;
                                TotalPages = outTotPages;
                                // An empty page shows the empty-list panel with a message naming
                                // the kind of row.
                                if (rxs.Count == 0)
                                {
                                    MuListEmpty.Visible = true;
                                    MuListEmptyText.Text = "There are no prescriptions";
                                }
                                else
                                {
                                    MuListEmpty.Visible = false;
                                }

                                foreach (Prescription rx in rxs)
                                {
                                    #region create the ui

                                    var chart = new Panel { CssClass = "Details_RxSearchListChart" };
                                    var patName = new Panel { CssClass = "Details_RxSearchListName" };
                                    var flag = new Panel { CssClass = "Details_RxSearchListInNum" };
                                    var rxDate = new Panel { CssClass = "Details_RxSearchListDateTime" };
                                    var rxListRow = new Panel();
                                    // The first row is found by comparing each item with rxs[0].
                                    if (rx == rxs[0])
                                    {
                                        rxListRow.CssClass = "FirstListRow";
                                    }
                                    else
                                    {
                                        if (isAlt)
                                        {
                                            rxListRow.CssClass = "ListRow";
                                        }
                                        else
                                        {
                                            rxListRow.CssClass = "ListRow2";
                                        }
                                    }

                                    chart.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(rx.Patient.Chart.Trim(10, 1))));
                                    patName.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(rx.DrugDescription.Trim(33, 1))));
                                    // For stage 3 number 2, a patient flagged 1 whose prescription
                                    // has IsSentEDI other than 1 gets both flags cleared. This
                                    // happens before the flag cell and the popup are built, so
                                    // neither shows the row as flagged.
                                    if (Stage == 3 && Number == 2)
                                    {
                                        if ((rx.Patient.Flag == 1) && (rx.IsSentEDI != 1))
                                        {
                                            rx.Patient.Flag = rx.Flag = 0;
                                        }
                                    }
                                    flag.Controls.Add(new LiteralControl((rx.Patient.Flag == 1
                                                                              ? "Yes"
                                                                              : "")));
                                    rxDate.Controls.Add(new LiteralControl((rx.Date == null
                                                                                ? ""
                                                                                : ((DateTime)rx.Date).ToString(
                                                                                    "MMM d, yyyy"))));

                                    rxListRow.Controls.Add(rxDate);
                                    rxListRow.Controls.Add(chart);
                                    rxListRow.Controls.Add(patName);
                                    rxListRow.Controls.Add(flag);

                                    // The popup is built from the row's data and placed inside the
                                    // row. The row's onclick passes the popup's client ID to
                                    // showWindow.
                                    Panel popup = CreateRxPopup(rx);
                                    rxListRow.Controls.Add(popup);
                                    rxListRow.Attributes.Add("onclick", "showWindow('" + popup.ClientID + "')");

                                    MuListScroll.Controls.Add(rxListRow);

                                    isAlt = !isAlt;

                                    #endregion create the ui
                                }

                                // Header classes use the same codes as SortClick: 0 chart, 1 drug,
                                // 3 numerator flag, 4 date. The active column gets HeaderButtonASC
                                // when sortDir is 0 and HeaderButtonDESC otherwise; the rest get
                                // plain HeaderButton.
                                if (sortBy == 0)
                                {
                                    Chart.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                   " Details_RxSearchListHeaderChart";
                                }
                                else
                                {
                                    Chart.CssClass = "HeaderButton Details_RxSearchListHeaderChart";
                                }

                                if (sortBy == 1)
                                {
                                    DrugName.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                      " Details_RxSearchListHeaderName";
                                }
                                else
                                {
                                    DrugName.CssClass = "HeaderButton Details_RxSearchListHeaderName";
                                }

                                if (sortBy == 3)
                                {
                                    Numerator.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                         " Details_RxSearchListHeaderInNum";
                                }
                                else
                                {
                                    Numerator.CssClass = "HeaderButton Details_RxSearchListHeaderInNum";
                                }

                                if (sortBy == 4)
                                {
                                    RxDate.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                    " Details_RxSearchListHeaderDateTime";
                                }
                                else
                                {
                                    RxDate.CssClass = "HeaderButton Details_RxSearchListHeaderDateTime";
                                }
                            }
                            else if (Stage == 1 && Number == 13 && Core)
                            {
                                bool isAlt = true;
                                int outCurrPage = 0;
                                int outTotPages = 0;
                                #region change the ui

                                // Appointments show the date-time column and hide the prescription
                                // date. The name columns keep the visibility the markup gives
                                // them.
                                ApptDateTime.Visible = true;
                                RxDate.Visible = false;

                                #endregion change the ui
                                List<ApptDetail> appts = _gr.GetApptDetails(m.ProcedureDetail, CurrentProvider.Id,
                                                                            dateFrom, dateTo, keyword, searchOn,
                                                                            numDen, sortBy, sortDir,
                                                                            10, requestedPage, out outCurrPage, out outTotPages);

                                _providerPag.Output(outCurrPage, outTotPages);
                                CurrentPage = outCurrPage;
                                TotalPages = outTotPages;
                                if (appts.Count == 0)
                                {
                                    MuListEmpty.Visible = true;
                                    MuListEmptyText.Text = "There are no appointments";
                                }
                                else
                                {
                                    MuListEmpty.Visible = false;
                                }

                                foreach (ApptDetail appt in appts)
                                {
                                    #region new ui
                                    var apptListRow = new Panel { CssClass = "ListRow" };
                                    var linkWrapper = new Panel();

                                    if (appt == appts[0])
                                    {
                                        apptListRow.CssClass = "FirstListRow";
                                    }
                                    else
                                    {
                                        if (isAlt)
                                        {
                                            apptListRow.CssClass = "ListRow";
                                        }
                                        else
                                        {
                                            apptListRow.CssClass = "ListRow2";
                                        }
                                    }
                                    // Unlike the other branches, the row is added to the list
                                    // before its cells are filled; the cell order is the same
                                    // either way.
                                    MuListScroll.Controls.Add(apptListRow);

                                    // The appointment's Time is added as minutes to its date, so
                                    // 570 gives 9:30 AM in the "h:mm tt" part. A null Date falls
                                    // back to today only to keep the arithmetic valid; such rows
                                    // show an empty date cell.
                                    var date = DateTime.Today;
                                    if (appt.Date != null)
                                    {
                                        date = (DateTime)appt.Date;
                                    }
                                    date = date.AddMinutes(appt.Time);

                                    var chart = new Panel { CssClass = "Details_ApptSearchListChart" };
                                    var lastName = new Panel { CssClass = "Details_ApptSearchListLastName" };
                                    var firstName = new Panel { CssClass = "Details_ApptSearchListFirstName" };
                                    var appFlag = new Panel { CssClass = "Details_ApptSearchListInNum" };
                                    var appDate = new Panel { CssClass = "Details_ApptSearchListDateTime" };
                                    chart.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(appt.Chart.Trim(10, 1))));
                                    lastName.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(appt.LastName.Trim(14, 1))));
                                    firstName.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(appt.FirstName.Trim(12, 1))));
                                    appFlag.Controls.Add(new LiteralControl((appt.Flag ? "Yes" : "")));
                                    appDate.Controls.Add(new LiteralControl((appt.Date == null
                                                                                 ? ""
                                                                                 : date.ToString("MMM d, yyyy, h:mm tt"))));
                                    apptListRow.Controls.Add(chart);
                                    apptListRow.Controls.Add(lastName);
                                    apptListRow.Controls.Add(firstName);
                                    apptListRow.Controls.Add(appFlag);
                                    apptListRow.Controls.Add(appDate);
                                    Panel popup = CreateAppointmentPopup(appt);
                                    apptListRow.Controls.Add(popup);
                                    apptListRow.Attributes.Add("onclick", "showWindow('" + popup.ClientID + "')");
                                    // linkWrapper is an empty panel added after the popup.
                                    apptListRow.Controls.Add(linkWrapper);

                                    isAlt = !isAlt;
                                    #endregion new ui
                                }

                                // Appointment headers use codes 0 chart, 1 last name, 2 first
                                // name, 3 numerator flag and 4 date-time, matching SortClick.
                                if (sortBy == 0)
                                {
                                    Chart.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                   " Details_ApptSearchListHeaderChart";
                                }
                                else
                                {
                                    Chart.CssClass = "HeaderButton Details_ApptSearchListHeaderChart";
                                }

                                if (sortBy == 1)
                                {
                                    LastName.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                      " Details_ApptSearchListHeaderLastName";
                                }
                                else
                                {
                                    LastName.CssClass = "HeaderButton Details_ApptSearchListHeaderLastName";
                                }

                                if (sortBy == 3)
                                {
                                    Numerator.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                         " Details_ApptSearchListHeaderInNum";
                                }
                                else
                                {
                                    Numerator.CssClass = "HeaderButton Details_ApptSearchListHeaderInNum";
                                }

                                if (sortBy == 2)
                                {
                                    FirstName.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                       " Details_ApptSearchListHeaderFirstName";
                                }
                                else
                                {
                                    FirstName.CssClass = "HeaderButton Details_ApptSearchListHeaderFirstName";
                                }

                                if (sortBy == 4)
                                {
                                    ApptDateTime.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                          " Details_ApptSearchListHeaderDateTime";
                                }
                                else
                                {
                                    ApptDateTime.CssClass = "HeaderButton Details_ApptSearchListHeaderDateTime";
                                }
                            }
                            else if ((Stage == 3 && Number == 4 && Core && SubMeasureNumber == 2 ||
                                      (Stage == 3 && Number == 4 && Core && SubMeasureNumber == 3) ||
                                      Stage == 3 && Number == 7 && Core && SubMeasureNumber == 1))
                            {
                                bool isAlt = true;
                                int outCurrPage = 0;
                                int outTotPages = 0;
                                #region change UI

                                // The lab list shows chart, description, flag and date. The
                                // description column takes sort code 1, which DrugName uses in the
                                // prescription list.
                                ApptDateTime.Visible = false;
                                RxDate.Visible = true;
                                LastName.Visible = false;
                                FirstName.Visible = false;
                                DrugName.Visible = false;
                                Description.Visible = true;
                                Chart.Visible = true;
                                #endregion change UI

                                List<Labs> labs = _gr.GetLabDetails(m.ProcedureDetail, CurrentProvider.Id, dateFrom,
                                                                    dateTo, keyword, searchOn, numDen, sortBy, sortDir, 10, requestedPage, out outCurrPage, out outTotPages);

                                _providerPag.Output(outCurrPage, outTotPages);
                                CurrentPage = outCurrPage;
                                TotalPages = outTotPages;
                                if (labs.Count == 0)
                                {
                                    MuListEmpty.Visible = true;
                                    MuListEmptyText.Text = "There are no information";
                                }
                                else
                                {
                                    MuListEmpty.Visible = false;
                                }

                                foreach (Labs rx in labs)
                                {
                                    #region creating the UI

                                    var patChart = new Panel { CssClass = "Details_RxSearchListChart" };
                                    var patName = new Panel { CssClass = "Details_RxSearchListName" };
                                    var patFlag = new Panel { CssClass = "Details_RxSearchListInNum" };
                                    var rxDate = new Panel { CssClass = "Details_RxSearchListDateTime" };
                                    var rxListRow = new Panel();
                                    if (rx == labs[0])
                                    {
                                        rxListRow.CssClass = "FirstListRow";
                                    }
                                    else
                                    {
                                        if (isAlt)
                                        {
                                            rxListRow.CssClass = "ListRow";
                                        }
                                        else
                                        {
                                            rxListRow.CssClass = "ListRow2";
                                        }
                                    }

                                    patChart.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(rx.Patient.Chart.Trim(10, 1))));
                                    patName.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(rx.Description.Trim(33, 1))));
                                    // The flag here comes from the lab row itself, not from its
                                    // patient.
                                    patFlag.Controls.Add(new LiteralControl((rx.Flag == 1 ? "Yes" : "")));
                                    rxDate.Controls.Add(new LiteralControl((rx.Date == null
                                                                                ? ""
                                                                                : ((DateTime)rx.Date).ToString(
                                                                                    "MMM d, yyyy"))));

                                    rxListRow.Controls.Add(rxDate);
                                    rxListRow.Controls.Add(patChart);
                                    rxListRow.Controls.Add(patName);
                                    rxListRow.Controls.Add(patFlag);

                                    Panel popup = CreateLabPopup(rx);
                                    rxListRow.Controls.Add(popup);
                                    rxListRow.Attributes.Add("onclick", "showWindow('" + popup.ClientID + "')");

                                    MuListScroll.Controls.Add(rxListRow);

                                    isAlt = !isAlt;

                                    #endregion creating the UI
                                }

                                if (sortBy == 0)
                                {
                                    Chart.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                   " Details_RxSearchListHeaderChart";
                                }
                                else
                                {
                                    Chart.CssClass = "HeaderButton Details_RxSearchListHeaderChart";
                                }

                                if (sortBy == 1)
                                {
                                    Description.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                      " Details_LabSearchListHeaderDescription";
                                }
                                else
                                {
                                    Description.CssClass = "HeaderButton Details_LabSearchListHeaderDescription";
                                }

                                if (sortBy == 3)
                                {
                                    Numerator.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                         " Details_RxSearchListHeaderInNum";
                                }
                                else
                                {
                                    Numerator.CssClass = "HeaderButton Details_RxSearchListHeaderInNum";
                                }

                                if (sortBy == 4)
                                {
                                    RxDate.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                    " Details_RxSearchListHeaderDateTime";
                                }
                                else
                                {
                                    RxDate.CssClass = "HeaderButton Details_RxSearchListHeaderDateTime";
                                }
                            }
                            else
                            {
                                int outCurrPage = 0;
                                int outTotPages = 0;
                                // Every remaining calculated measure lists patients. This query
                                // also gets Stage, Number and Core along with the ProcedureDetail.
                                List<Patient> pats = _gr.GetCalcMeasureDetails(m.ProcedureDetail, Stage, Number, Core,
                                                                               CurrentProvider.Id, dateFrom, dateTo,
                                                                               keyword, searchOn, numDen, sortBy,
                                                                               sortDir, 10, requestedPage, out outCurrPage, out outTotPages);

                                _providerPag.Output(outCurrPage, outTotPages);
                                CurrentPage = outCurrPage;
                                TotalPages = outTotPages;

                                // Same striping as the other lists: after FirstListRow, rows
                                // alternate ListRow2 and ListRow.
                                bool _isAlt = true;

                                if (pats.Count == 0)
                                {
                                    MuListEmpty.Visible = true;
                                    MuListEmptyText.Text = "There are no patients";
                                }
                                else
                                {
                                    MuListEmpty.Visible = false;
                                }

                                foreach (Patient pat in pats)
                                {
                                    #region *CREATING WEB CONTROLS*

                                    var chart = new Panel { CssClass = "Details_PtSearchListChart" };
                                    var lastName = new Panel { CssClass = "Details_PtSearchListLastName" };
                                    var firstName = new Panel { CssClass = "Details_PtSearchListFirstName" };
                                    var numerator = new Panel { CssClass = "Details_PtSearchListInNum" };
                                    var patListrow = new Panel();

                                    if (pat == pats[0])
                                    {
                                        patListrow.CssClass = "FirstListRow";
                                    }
                                    else
                                    {
                                        if (_isAlt)
                                        {
                                            patListrow.CssClass = "ListRow";
                                        }
                                        else
                                        {
                                            patListrow.CssClass = "ListRow2";
                                        }
                                    }


                                    // Each cell's text passes through the Trim extension and is
                                    // then HTML encoded. The numerator cell shows "Yes" only when
                                    // Flag is 1.
                                    chart.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(pat.Chart.Trim(10, 1))));
                                    lastName.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(pat.LastName.Trim(22, 1))));
                                    firstName.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(pat.FirstName.Trim(18, 1))));
                                    numerator.Controls.Add(new LiteralControl((pat.Flag == 1 ? "Yes" : "")));

                                    patListrow.Controls.Add(chart);
                                    patListrow.Controls.Add(lastName);
                                    patListrow.Controls.Add(firstName);
                                    patListrow.Controls.Add(numerator);

                                    Panel popup = CreatePatientPopup(pat);
                                    patListrow.Controls.Add(popup);
                                    patListrow.Attributes.Add("onclick", "showWindow('" + popup.ClientID + "')");

                                    MuListScroll.Controls.Add(patListrow);

                                    _isAlt = !_isAlt;

                                    #endregion *CREATING WEB CONTROLS*
                                }

                                // Patient headers use codes 0 chart, 1 last name, 2 first name and
                                // 3 numerator flag; code 4 has no column in this list.
                                if (sortBy == 0)
                                {
                                    Chart.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                   " Details_PtSearchListHeaderChart";
                                }
                                else
                                {
                                    Chart.CssClass = "HeaderButton Details_PtSearchListHeaderChart";
                                }

                                if (sortBy == 1)
                                {
                                    LastName.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                      " Details_PtSearchListHeaderLastName";
                                }
                                else
                                {
                                    LastName.CssClass = "HeaderButton Details_PtSearchListHeaderLastName";
                                }

                                if (sortBy == 3)
                                {
                                    Numerator.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                         " Details_PtSearchListHeaderInNum";
                                }
                                else
                                {
                                    Numerator.CssClass = "HeaderButton Details_PtSearchListHeaderInNum";
                                }

                                if (sortBy == 2)
                                {
                                    FirstName.CssClass = (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                                                       " Details_PtSearchListHeaderFirstName";
                                }
                                else
                                {
                                    FirstName.CssClass = "HeaderButton Details_PtSearchListHeaderFirstName";
                                }
                            }
                        }
                    }
                }
            }

            #endregion //LOAD SCREEN
        }

        /// <summary>
        /// Clears the stored summaries through ClearSessionMeasuresSummary, then rebuilds the page.
        /// Page number, sort and search fields are left as they are.
        /// </summary>
        protected void RefreshClick(object sender, EventArgs e)
        {
            _measuresSummary.ClearSessionMeasuresSummary();

            LoadList();
        }

        protected void GoClick(object sender, EventArgs e)
        {
            // GetGoTo is given the current page, and its result is stored as the page LoadList
            // will request.
            CurrentPage = _providerPag.GetGoTo(CurrentPage);
            LoadList();
        }

        protected void PrevClick(object sender, EventArgs e)
        {
            // Prev and Next only shift the stored page by one: from page 3, Prev requests page 2.
            // LoadList passes the value on as requestedPage and then stores the page the query
            // reports back.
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
            // First always requests page 1, whatever page is stored.
            CurrentPage = 1;
            LoadList();
        }

        protected void LastClick(object sender, EventArgs e)
        {
            // An empty result stores a page count of 0, which would request page 0, so page 1 is
            // used instead.
            if (TotalPages > 0)
            {
                CurrentPage = TotalPages;
            }
            else
            {
                CurrentPage = 1;
            }
            LoadList();
        }

        /// <summary>
        /// All sort buttons share this handler and are told apart by ID, so sender must be a
        /// Button. Clicking the column already sorted flips the direction between 0 and 1; another
        /// column is selected ascending (0). LastName, DrugName and Description share code 1, and
        /// ApptDateTime and RxDate share code 4. The page number is not reset, and an unknown ID
        /// changes nothing but still reloads.
        /// </summary>
        protected void SortClick(object sender, EventArgs e)
        {
            var btn = (Button)sender;

            int sortBy;
            // Blank fields parse as 0, so before any sort the chart column counts as current and
            // its first click switches to descending.
            int.TryParse(SortBy.Value, out sortBy);
            int sortDir;
            int.TryParse(SortDir.Value, out sortDir);
            switch (btn.ID)
            {
                case "Chart":
                    if (sortBy == 0)
                    {
                        SortDir.Value = (sortDir == 0 ? "1" : "0");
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
                        SortDir.Value = (sortDir == 0 ? "1" : "0");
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
                        SortDir.Value = (sortDir == 0 ? "1" : "0");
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
                        SortDir.Value = (sortDir == 0 ? "1" : "0");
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
                        SortDir.Value = (sortDir == 0 ? "1" : "0");
                    }
                    else
                    {
                        SortBy.Value = "4";
                        SortDir.Value = "0";
                    }
                    break;
                case "RxDate":
                    if (sortBy == 4)
                    {
                        SortDir.Value = (sortDir == 0 ? "1" : "0");
                    }
                    else
                    {
                        SortBy.Value = "4";
                        SortDir.Value = "0";
                    }
                    break;
                case "DrugName":
                    if (sortBy == 1)
                    {
                        SortDir.Value = (sortDir == 0 ? "1" : "0");
                    }
                    else
                    {
                        SortBy.Value = "1";
                        SortDir.Value = "0";
                    }
                    break;
                case "Description":
                    if (sortBy == 1)
                    {
                        SortDir.Value = (sortDir == 0 ? "1" : "0");
                    }
                    else
                    {
                        SortBy.Value = "1";
                        SortDir.Value = "0";
                    }
                    break;
            }
            LoadList();
        }
    }
}
