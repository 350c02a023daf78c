/*
 * Builds the reporting dashboard for one provider and one reporting year: it checks that a
 * provider and year are chosen, fills the page header and date range, and lists each active
 * measure of the year's stage as a pass or fail row. LoadList reads the measure definitions from
 * an XML file and sends each measure, or each sub-measure of a grouped measure, through
 * AddMeasure. AddMeasure gets that measure's counts from GUIRepository or from the summaries
 * cached in MeasuresSummary, draws its row and raises the shared running totals that it takes by
 * reference. LoadList then compares those totals to decide the overall Pass or Fail and saves the
 * year through SaveMRYear when the dates or the status changed. It ends by building three Medicaid
 * patient volume panels, of which only the selected type is shown.
 */
using System;
using CommonLib.Enum;
using MUDashboardModule.Code.BaseClasses;
using MUDashboardModule.Code.DataAccess;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using system = System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Xml.Serialization;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Classes;
using Services = MUDashboardModule.Code.Services;
using WebUserLib.DataTransferObject;
using Measure = MUDashboardModule.Code.Classes.Measure;

namespace MUDashboardModule
{
    public partial class Dashboard : MuBasePage
    {
        /// <summary>
        /// Data access object behind the per-measure counts, the Medicaid volume figures and the
        /// load and save of the reporting year.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Holds the cached stage 2 and stage 3 measure summaries; LoadList asks it once whether
        /// the cache fits the current stage, provider, year and dates, and AddMeasure then reads
        /// from it or adds to it.
        /// </summary>
        private readonly MeasuresSummary _measuresSummary = new MeasuresSummary();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Names are HTML-encoded before they go into label text, so markup in a stored name is
            // shown as text rather than rendered.
            var fullName = HttpUtility.HtmlEncode(FormatService.GetFullName(CurrUser.FirstName, CurrUser.LastName,
                NameFormatType.FirstName));
            adminFullName.Text = fullName;
                
             
            if (IsCoordinator)
            {
                // Only coordinators may switch providers; a numeric id in SelectedUserId replaces
                // CurrentProvider, and a non-numeric value leaves it unchanged.
                if ((SelectedUserId != null) && (!string.IsNullOrEmpty(SelectedUserId.Value)))
                {
                    var authentication = new Authentication(TerminalName);
                    int currentProviderId;
                    if (int.TryParse(SelectedUserId.Value, out currentProviderId))
                    {
                        CurrentProvider = authentication.GetWebUserDtoFromId(currentProviderId);
                    }
                }

            }
            else
            {
                // Users who are not coordinators cannot pick another provider, so the select
                // button is hidden.
                btnSelect.Visible = false;
            }
            
            provFullName.Text = "";
            // The provider shown here is read from session under a key prefixed with TerminalName,
            // so each terminal keeps its own choice.
            if (Session[TerminalName + "CurrentProvider"] != null)
            {
                var prov = (WebUserDto) Session[TerminalName + "CurrentProvider"];
                var lastname = HttpUtility.HtmlEncode(FormatService.GetFullName(prov.FirstName, prov.LastName,
                    NameFormatType.LastName));
                provFullName.Text = lastname;
                provCode.Text = HttpUtility.HtmlEncode(prov.ProviderCode.Trim());
                // The group is shown only when it holds more than whitespace; a blank group leaves
                // provGroup as it was.
                if (prov.Provider.Group.Trim().Length > 0)
                    provGroup.Text = HttpUtility.HtmlEncode(prov.Provider.Group);
            }
            else
            {
                provFullName.Text = "No Provider Selected";
                // Response.Redirect with only a URL ends the request, so with no provider the rest
                // of the page never builds.
                Response.Redirect("SelectProvider.aspx");
            }

            // A reporting year must be in session as well, under the same key that SaveMRYear
            // writes.
            if (Session[TerminalName + "Year"] == null)
                Response.Redirect("SelectReportingYear.aspx");

            // Stores the stage on every request, postbacks included, so it follows the current
            // reporting year.
            Session[TerminalName + "Stage"] = MRYear.Stage;
            // Becomes false only when the year is already submitted, which keeps the date pickers
            // out of the onload script.
            var setCalendarControl = true;
            // The list is built only on the first load; on a postback the Refresh handler rebuilds
            // it after clearing the cache.
            if (!IsPostBack)
            {
                // Stage 2 is labelled "Modified Stage", so a year 2016 at stage 2 reads "Year
                // 2016, Modified Stage 2".
                SummaryTitle.InnerText = "Year " + MRYear.Year +
                                         (MRYear.Stage == 2 ? ", Modified Stage " : ", Stage ") + MRYear.Stage;

                var dF = MRYear.DateFrom;
                var dT = MRYear.DateTo;
                // A year with no stored dates defaults to the 90 days ending today.
                datePickFrom.Value = dF != null ? dF.Value.ToString("MMM d, yyyy") : DateTime.Today.AddDays(-90).ToString("MMM d, yyyy");
                datePickTo.Value = dT != null ? dT.Value.ToString("MMM d, yyyy") : DateTime.Today.ToString("MMM d, yyyy");

                // A submitted year can no longer be recalculated, so both the load button and the
                // calendar setup are withheld.
                if (MRYear.Submitted == MRYearSubmitted.Yes)
                {
                    LoadSummaryBtn.Visible = false;
                    setCalendarControl = false;
                }
                else
                {
                    LoadSummaryBtn.Visible = true;
                }
                LoadList();
            }

            // The logout timer gets its two values from the general settings, and every click on
            // the body calls resetTimer to restart it.
            var onLoadScript = "initPage(); " +
                               "logOutAdminTimer(" + Services.Settings.General.LogoutTime + "," + Services.Settings.General.LogoutCount + ");";

            if (setCalendarControl)
            {
                onLoadScript += " setCalendarControl();";
            }
            
            HtmlBody.Attributes.Add("onload", onLoadScript);
            HtmlBody.Attributes.Add("onclick", "resetTimer()");
        }

        /// <summary>
        /// Builds the core and menu lists, the total row and the Medicaid volume panels, and keeps
        /// MRYear's dates and status in step with what it shows.
        /// </summary>
        public void LoadList()
        {
            // These counters are passed by reference to AddMeasure; the totals and passed counts
            // add up over all measures, while the count fields hold only the last measure's
            // values.
            int result = 0;
            int numerator = 0;
            int denominator = 0;
            int exclusion = 0;
            int attestation = 0;
            int additional = 0;
            int totalCore = 0;
            int totalMenu = 0;
            int passedCore = 0;
            int passedMenu = 0;
            DateTime start;
            DateTime end;
            // Set when the chosen dates or the computed status differ from the stored year, so
            // that the year gets saved.
            var btRefresh = false;
            var setStage = MRYear.Stage;
            var currentProvider = (WebUserDto) Session[TerminalName + "CurrentProvider"];


            // The single & runs both TryParse calls every time; a date that fails to parse, or no
            // provider in session, shows only the empty-list messages.
            if (!(DateTime.TryParse(datePickFrom.Value, out start) & DateTime.TryParse(datePickTo.Value, out end)) ||
                !(currentProvider != null))
            {
                MuListEmpty.Visible = true;
                MuListEmpty2.Visible = true;
            }
            else
            {
                // Changed dates are copied into MRYear right away but are saved only once a
                // matching measure is found or at the end of the list.
                if ((start != MRYear.DateFrom) || (end != MRYear.DateTo))
                    btRefresh = true;

                MRYear.DateFrom = start;
                MRYear.DateTo = end;
                dateLbl.Text = datePickFrom.Value + " - " + datePickTo.Value;
                MuListEmpty.Visible = false;
                MuListEmpty2.Visible = false;

                // The cache check takes the stage as a byte; it runs once here and its answer is
                // used for every measure in this pass.
                var sessionSv = Convert.ToByte(setStage);
                var isValidSessionMeasuresSummaries = _measuresSummary.CheckIsValidSessionMeasuresSummaries(
                    sessionSv
                    , currentProvider.Id
                    , MRYear.Year
                    , start
                    , end
                );

                var measuresSerilizer = new XmlSerializer(typeof(Measures));
                // The measure definitions file is chosen by the package infix, so each package
                // reads its own Measures*.xml; it is read again on every list build.
                var xReader =
                    XmlReader.Create(Server.MapPath("~/Measures" + MuProcedurePackage.PackageInfixName + ".xml"),
                        new XmlReaderSettings());
                var measuresCollection = (Measures) measuresSerilizer.Deserialize(xReader);
                xReader.Close();

                // Adds the number of sub-measures that count as passed because their parent
                // objective was met, although each of them failed on its own.
                var bonusTotal = 0;
                foreach (var measure in measuresCollection.Measure)
                {
                    if (measure.Active)
                    {
                        // Compares the string forms of the two stages so that values of different
                        // numeric types match by value.
                        if (measure.Stage.ToString(system.Globalization.CultureInfo.InvariantCulture)
                            .Equals(setStage.ToString(system.Globalization.CultureInfo.InvariantCulture)))
                        {
                            // Saves the changed dates once, at the first matching measure, and
                            // clears the flag so the save is not repeated for later measures.
                            if (btRefresh)
                            {
                                SaveMRYear(MRYear);
                                btRefresh = false;
                            }


                            // A measure without sub-measures gets its own row; a grouped measure
                            // gets a plain header row followed by one linked row per sub-measure.
                            if ((measure.SubMeasure == null) || (measure.SubMeasure.Length == 0))
                            {
                                AddMeasure(isValidSessionMeasuresSummaries, measure, currentProvider, start, end,
                                    ref numerator, ref denominator, ref exclusion, ref attestation, ref additional,
                                    ref result, ref totalCore, ref totalMenu, ref passedCore, ref passedMenu);
                            }
                            else
                            {
                                // Core measures go to the first list and menu measures to the
                                // second.
                                var listScroll = measure.Core ? MuListScroll : MuListScroll2;
                                var row = new Panel {CssClass = "MUListRow"};
                                listScroll.Controls.Add(row);
                                if (Services.Settings.General.ShowMNumber > 0)
                                {
                                    var measureNumberPanel = new Panel {CssClass = "SummaryNumber"};
                                    measureNumberPanel.Controls.Add(
                                        new LiteralControl(measure.Number + ":"));
                                    row.Controls.Add(measureNumberPanel);
                                }

                                var name = new Panel {CssClass = "SummaryName"};
                                row.Controls.Add(name);
                                var nameContent = new Panel();
                                name.Controls.Add(nameContent);
                                nameContent.Controls.Add(new LiteralControl(measure.Name));

                                // Counts the sub-measures that did not raise either passed
                                // counter, which are the failed ones, despite the name.
                                var passedSubMeasureMenu = 0;

                                // SubMeasuresToPassObjective has the form "min/max"; a part that
                                // does not parse becomes 0, and with no value both stay 0 and no
                                // bonus is counted.
                                var minSMPass = 0;
                                var maxSMPass = 0;
                                // The passed counts from before this group are kept so that only
                                // the passes inside the group are counted afterwards.
                                var oldPassedSubMeasureCore = passedCore;
                                var oldPassedSubMeasureMenu = passedMenu;

                                if (measure.SubMeasuresToPassObjective != null)
                                {
                                    var measurePass = measure.SubMeasuresToPassObjective.Split('/');

                                    int value;
                                    int.TryParse(measurePass[0], out value);
                                    minSMPass = value;
                                    int.TryParse(measurePass[1], out value);
                                    maxSMPass = value;
                                }

                                foreach (var subMeasure in measure.SubMeasure)
                                {
                                    // Snapshots taken before each sub-measure; an unchanged
                                    // counter after AddMeasure means that sub-measure failed.
                                    var passedSubMeasureCore = passedCore;
                                    var passedSubMeasureMenu1 = passedMenu;

                                    AddMeasure(
                                        isValidSessionMeasuresSummaries,
                                        subMeasure,
                                        currentProvider,
                                        start,
                                        end,
                                        ref numerator,
                                        ref denominator,
                                        ref exclusion,
                                        ref attestation,
                                        ref additional,
                                        ref result,
                                        ref totalCore,
                                        ref totalMenu,
                                        ref passedCore,
                                        ref passedMenu
                                    );
                                    

                                    // The counter for a sub-measure's own type is checked, the
                                    // core count for core and the menu count for menu.
                                    if (measure.SubMeasuresToPassObjective !=
                                        null && (subMeasure.Core && passedSubMeasureCore == passedCore 
                                                 || !subMeasure.Core && passedSubMeasureMenu1 ==
                                                 passedMenu))
                                    {
                                        passedSubMeasureMenu++;
                                    }
                                }
                                if (measure.SubMeasuresToPassObjective != null)
                                {
                                    // The number of sub-measures in this group that passed.
                                    var endPassed = passedCore + passedMenu
                                                    - (oldPassedSubMeasureCore + oldPassedSubMeasureMenu);

                                    // With "2/3" and three sub-measures of which two pass,
                                    // endPassed is 2, which is at least 2 and below 3, so the one
                                    // failure goes into bonusTotal; when all three pass nothing is
                                    // added and nothing is needed.
                                    if (endPassed < maxSMPass && endPassed >= minSMPass)
                                    {
                                        bonusTotal = bonusTotal + passedSubMeasureMenu;
                                    }
                                }
                            }
                        }
                    }
                }

                //Pass Fail Totals
                var sumMeasure = new Panel {CssClass = "MUListTotalProgress"};
                // Its CSS class, pass or fail, is set once the overall result is known.
                var spanIcon = new Panel(); // P/F icon

                var msgPassFail = new Panel {CssClass = "SummaryProgressLabel",};
                msgPassFail.Controls.Add(new LiteralControl("Total Passed"));

                //one more pass fail ratio panel
                var ratioResult = new Panel() {CssClass = "SummaryRNumberRight"};
                // The ratio shows real passes over all rows and leaves out bonusTotal, so a
                // passing year can read 8/10.
                ratioResult.Controls.Add(new LiteralControl(
                    (passedMenu + passedCore) + "/" +
                    (totalMenu + totalCore)));

                MRYearStatus overallResult;
                // Pass needs every row counted as passed once the bonus is added; for example 10
                // rows, 8 passed and a bonus of 2 gives 10 equals 10.
                if (totalMenu + totalCore ==
                    passedMenu + passedCore + bonusTotal)
                {
                    overallResult = MRYearStatus.Pass;
                    spanIcon.CssClass = "SummaryIconPass";
                    ratioResult.CssClass = "SummaryRNumberRight textPass";
                }
                else
                {
                    overallResult = MRYearStatus.Fail;
                    spanIcon.CssClass = "SummaryIconFail";
                    ratioResult.CssClass = "SummaryRNumberRight textFail";
                }

                sumMeasure.Controls.Add(spanIcon);
                sumMeasure.Controls.Add(ratioResult);
                sumMeasure.Controls.Add(msgPassFail);
                MuListScroll.Controls.Add(sumMeasure);

                // A status change is also a reason to save, and with btRefresh still true from
                // unsaved dates the year is saved once here.
                if (MRYear.Status != overallResult)
                {
                    btRefresh = true;
                    MRYear.Status = overallResult;
                }

                if (btRefresh)
                    SaveMRYear(MRYear);

                // Sets the volume selector first; all three volume panels are then built, and
                // GetMedicaidVolume hides those not selected.
                LoadMedicaidVolumeCriteria();
                var epVolume = GetMedicaidVolume(MRYearMedicaidVolumeType.EP);
                MedicaidVolumeProgress.Controls.Add(epVolume);
                var facultyVolume = GetMedicaidVolume(MRYearMedicaidVolumeType.Faculty);
                MedicaidVolumeProgress.Controls.Add(facultyVolume);
                var proxyVolume = GetMedicaidVolume(MRYearMedicaidVolumeType.Proxy);
                MedicaidVolumeProgress.Controls.Add(proxyVolume);
            }
        }

        /// <summary>
        /// Fetches one measure's counts, draws its row in the core or menu list, and adds to the
        /// caller's totals and passed counts through the ref parameters.
        /// </summary>
        protected void AddMeasure(bool isValidSessionMeasuresSummaries, Measure measure, WebUserDto currProvider,
            DateTime start, DateTime end, ref int numerator, ref int denominator,
            ref int exclusion, ref int attestation, ref int additional, ref int result,
            ref int totalCore, ref int totalMenu, ref int passedCore, ref int passedMenu)
        {
            // A positive sub-measure number marks a sub-measure, which gets a linked row style, a
            // blank number cell and a name prefixed with its number.
            var measureIsSub = measure.SubMeasureNumber > 0;
            ResultType resultType;


            // Stage 1 always queries the repository and skips the cache; for a stage other than 1,
            // 2 or 3 the counts keep the values passed in.
            if (measure.Stage == 1)
            {
                _gr.SummaryStage1
                (
                    (measure.Core ? MeasureType.Core : MeasureType.Menu),
                    measure.Number, measure.Alternate,
                    currProvider.Id, start, end,
                    MuProcedurePackage.PackageInfixName,
                    out numerator, out denominator, out exclusion, out attestation, out additional,
                    out result, out resultType
                );
            }
            else if (measure.Stage == 2)
            {
                // When the cache fits the current stage, provider, year and dates, stored figures
                // are read in place of a new query.
                if (isValidSessionMeasuresSummaries)
                {
                    _measuresSummary.GetMeasuresSummary(
                        measure.Stage, measure.Core ? MeasureType.Core : MeasureType.Menu,
                        measure.Number, measure.SubMeasureNumber, measure.Alternate,
                        currProvider.Id, MRYear.Year, start, end,
                        out numerator, out denominator, out exclusion, out attestation, out additional,
                        out result, out resultType
                    );
                }
                else
                {
                    // Without a valid cache the figures are queried and then added to the cache so
                    // that later loads with the same settings can reuse them.
                    _gr.SummaryStage2
                    (
                        (measure.Core ? MeasureType.Core : MeasureType.Menu),
                        measure.Number, measure.SubMeasureNumber, measure.Alternate,
                        currProvider.Id, MRYear.Year, start, end,
                        MuProcedurePackage.PackageInfixName,
                        out numerator, out denominator, out exclusion, out attestation, out additional,
                        out result, out resultType
                    );

                    _measuresSummary.AddMeasuresSummaryList(
                        measure.Stage, measure.Core ? MeasureType.Core : MeasureType.Menu,
                        measure.Number, measure.SubMeasureNumber, measure.Alternate,
                        currProvider.Id, MRYear.Year, start, end,
                        numerator, denominator, exclusion, attestation, additional,
                        result, resultType);
                }
            }
            else if (measure.Stage == 3)
            {
                // Stage 3 uses the same cache-or-query pattern as stage 2, but with the stage 3
                // repository query.
                if (isValidSessionMeasuresSummaries)
                {
                    _measuresSummary.GetMeasuresSummary(
                        measure.Stage, measure.Core ? MeasureType.Core : MeasureType.Menu,
                        measure.Number, measure.SubMeasureNumber, measure.Alternate,
                        currProvider.Id, MRYear.Year, start, end,
                        out numerator, out denominator, out exclusion, out attestation, out additional,
                        out result, out resultType
                    );
                }
                else
                {
                    _gr.SummaryStage3
                    (
                        (measure.Core ? MeasureType.Core : MeasureType.Menu),
                        measure.Number, measure.SubMeasureNumber, measure.Alternate,
                        currProvider.Id, MRYear.Year, start, end,
                        MuProcedurePackage.PackageInfixName,
                        out numerator, out denominator, out exclusion, out attestation, out additional,
                        out result, out resultType
                    );

                    _measuresSummary.AddMeasuresSummaryList(
                        measure.Stage, measure.Core ? MeasureType.Core : MeasureType.Menu,
                        measure.Number, measure.SubMeasureNumber, measure.Alternate,
                        currProvider.Id, MRYear.Year, start, end,
                        numerator, denominator, exclusion, attestation, additional,
                        result, resultType);
                }
            }

            // Every measure adds one to the core or menu total, pass or fail, and this total is
            // the target in LoadList's overall test.
            Panel listscroll;
            if (measure.Core)
            {
                listscroll = MuListScroll;
                totalCore = totalCore + 1;
            }
            else
            {
                listscroll = MuListScroll2;
                totalMenu = totalMenu + 1;
            }

            var row = new Panel
            {
                CssClass = measureIsSub ? "MUListRowLinked" : "MUListRow"
            };
            listscroll.Controls.Add(row);
            // The number and the name both link to the same info page, and each link calls
            // disableControls when clicked.
            var linkUrl = InfoUrl(measure);
            if (Services.Settings.General.ShowMNumber > 0)
            {
                var numberLink = new HyperLink {NavigateUrl = linkUrl, Text = measure.Number + ":"};
                numberLink.Attributes.Add("onclick", "disableControls();");

                var numberCell = new Panel {CssClass = "SummaryNumber"};
                // A sub-measure shows a blank cell in place of a number so that it lines up under
                // its parent.
                if (measureIsSub)
                {
                    numberCell.Controls.Add(new LiteralControl("&nbsp;"));
                }
                else
                {
                    numberCell.Controls.Add(numberLink);
                }
                row.Controls.Add(numberCell);
            }
            var name = new Panel {CssClass = "SummaryName"};
            if (measureIsSub)
            {
                name.CssClass = "SummaryNameSub";
            }
            row.Controls.Add(name);
            var nameContent = new Panel();
            name.Controls.Add(nameContent);
            var mLink = new HyperLink 
                { NavigateUrl = linkUrl, Text = measureIsSub ? measure.SubMeasureNumber + ". " + measure.Name : measure.Name };
            mLink.Attributes.Add("onclick", "disableControls();");
            nameContent.Controls.Add(mLink);

            // These three panels show the pass or fail icon, the result text and the percentage;
            // the result container holds the last two.
            var spanIcon = new Panel(); // P/F icon
            // result
            var resultContainer = new Panel {CssClass = "SummaryResultContainer"};
            var resultResult = new Panel {CssClass = "SummaryResult"};
            var resultRNum = new Panel {CssClass = "SummaryRNumber"};
            // progress bar or written string

            if (measure.Calculated)
            {
                // An Excluded result (2) on a calculated measure counts as passed and is shown as
                // Excluded.
                if (result == (int) Result.Excluded)
                {
                    // In an Excluded result, the condition below only decides whether exclusion 1
                    // adds the written count to the text; every branch shows it as passed.
                    row.CssClass = row.CssClass + " Passed";
                    spanIcon.CssClass = "SummaryIconPass";
                    // For the listed core measures of stages 1, 2 and 3, exclusion equal to 1
                    // gives "Excluded (n written)", with n taken from additional; any other case
                    // shows just "Excluded".
                    if (((measure.Core) && (measure.Stage == 1) && ((measure.Number == 4) || (measure.Number == 1))) ||
                        ((measure.Core) && (measure.Stage == 2) &&
                         ((measure.Number == 4) ||
                          ((measure.SubMeasureNumber == 2) && (measure.Number == 4)) ||
                          ((measure.Number == 3))
                         )) ||
                        ((measure.Core) && (measure.Stage == 3) &&
                         ((measure.Number == 2) ||
                          ((measure.SubMeasureNumber == 2) && (measure.Number == 2)) ||
                          (measure.Number == 4) ||
                          ((measure.Number == 3) && (measure.SubMeasureNumber == 2)))))
                    {
                        if (exclusion == 1)
                        {
                            resultResult.CssClass = "SummaryResultExclRx";
                            resultResult.Controls.Add(
                                new LiteralControl("Excluded (" + additional + " written)"));
                        }
                        else
                        {
                            resultResult.CssClass = "SummaryResultExclRx";
                            resultResult.Controls.Add(new LiteralControl("Excluded"));
                        }
                    }
                    else
                    {
                        resultResult.CssClass = "SummaryResultExclRx";
                        resultResult.Controls.Add(new LiteralControl("Excluded"));
                    }
                    // An Excluded calculated measure counts as passed for its own type.
                    if (measure.Core)
                    {
                        passedCore = passedCore + 1;
                    }
                    else
                    {
                        passedMenu = passedMenu + 1;
                    }
                }
                else if (denominator > 0)
                {
                    // AddCalculated draws the result and its return value decides pass or fail;
                    // the percentage is rounded to one decimal, so 7 of 9 shows 77.8%.
                    if (AddCalculated(numerator, denominator, measure, 0, row, resultResult))
                    {
                        spanIcon.CssClass = "SummaryIconPass";
                        if (measure.Core)
                        {
                            passedCore = passedCore + 1;
                        }
                        else
                        {
                            passedMenu = passedMenu + 1;
                        }
                    }
                    else
                    {
                        spanIcon.CssClass = "SummaryIconFail";
                    }
                    resultRNum.Controls.Add(new LiteralControl(
                        Math.Round((double) numerator*100/denominator, 1).ToString("N1") + "%"));
                }
                else
                {
                    // With a zero denominator the result is still drawn, but the return value is
                    // ignored and the measure always fails at 0.0%.
                    AddCalculated(numerator, denominator, measure, 0, row, resultResult);
                    resultRNum.Controls.Add(new LiteralControl("0.0%"));
                    spanIcon.CssClass = "SummaryIconFail";
                }
            }
            else if (measure.Exclusion == null || measure.Exclusion.Length == 0 || !measure.Calculated)
            {
                //Exception -- CPOE w/ add/assigned patient. Per-Stage Special Cases
                if ((result == (int) Result.Excluded) &&
                    (((measure.Number == 1) && (measure.Stage == 1) && !measure.Core) ||
                     ((measure.SubMeasureNumber == 2) && (measure.Stage == 2) && (measure.Core) &&
                      (measure.Number == 6)) ||
                     ((measure.SubMeasureNumber == 2) && (measure.Stage == 3) && (measure.Core) && (measure.Number == 3))
                    ))
                {
                    // Because this branch follows the Calculated check, it runs for every
                    // non-calculated measure; here the listed special cases show Excluded along
                    // with the written count.
                    row.CssClass = row.CssClass + " Passed";
                    resultResult.CssClass = "SummaryResultExclRx";
                    resultResult.Controls.Add(new LiteralControl("Excluded (" + additional + " written)"));
                    spanIcon.CssClass = "SummaryIconPass";
                    if (measure.Core)
                    {
                        passedCore = passedCore + 1;
                    }
                    else
                    {
                        passedMenu = passedMenu + 1;
                    }
                }
                else if (result == (int) Result.Excluded)
                {
                    // Any other Excluded result counts as passed, as does an attested one in the
                    // next branch.
                    row.CssClass = row.CssClass + " Passed";
                    resultResult.CssClass = "SummaryResultExclRx";
                    resultResult.Controls.Add(new LiteralControl("Excluded"));
                    spanIcon.CssClass = "SummaryIconPass";
                    if (measure.Core)
                    {
                        passedCore = passedCore + 1;
                    }
                    else
                    {
                        passedMenu = passedMenu + 1;
                    }
                }
                else if ((attestation > 0))
                {
                    row.CssClass = row.CssClass + " Passed";
                    resultResult.CssClass = "SummaryResultExclRx";
                    resultResult.Controls.Add(new LiteralControl("Attested"));
                    spanIcon.CssClass = "SummaryIconPass";
                    if (measure.Core)
                    {
                        passedCore = passedCore + 1;
                    }
                    else
                    {
                        passedMenu = passedMenu + 1;
                    }
                }
                else
                {
                    // No exclusion and no attestation means Not Attested, which fails and raises
                    // no passed counter.
                    resultResult.CssClass = "SummaryResultExclRx";
                    resultResult.Controls.Add(new LiteralControl("Not Attested"));
                    spanIcon.CssClass = "SummaryIconFail";
                }
            }

            // The icon and result are added only when result text was written; otherwise the row
            // keeps only its number and name.
            if (resultResult.Controls.Count > 0)
            {
                resultContainer.Controls.Add(resultResult);
                resultContainer.Controls.Add(resultRNum);
                row.Controls.Add(spanIcon);
                row.Controls.Add(resultContainer);
            }
        }

        /// <summary>
        /// Clears the cached summaries before rebuilding, so stage 2 and 3 figures are queried
        /// again for the current dates.
        /// </summary>
        protected void RefreshClick(object sender, EventArgs e)
        {
            _measuresSummary.ClearSessionMeasuresSummary();
            LoadList();
        }

        /// <summary>
        /// Saves only while the stored year is not submitted, and then stores the saved year in
        /// session; a submitted year sends the user back to year selection with an error flag.
        /// </summary>
        private void SaveMRYear(MRYear newYear)
        {
            // With no current provider the lookup uses id 0.
            var year = _gr.GetMRYear(CurrentProvider != null ? CurrentProvider.Id : 0, newYear.Year);
            if (year.Submitted == MRYearSubmitted.No)
            {
                _gr.SaveMRYear(newYear);
                Session[TerminalName + "Year"] = newYear;
            }
            else
            {
                Response.Redirect("SelectReportingYear.aspx?s=error");
            }
        }

        /// <summary>
        /// Saves the volume type picked in the dropdown; a value other than the three names leaves
        /// EP.
        /// </summary>
        protected void MedicaidVolumeChange(object obj, EventArgs e)
        {
            var oYear = MRYear;
            var mVolumeType = MRYearMedicaidVolumeType.EP;

            switch (MedicaidVolumeCriteria.SelectedValue)
            {
                case "EP":
                    mVolumeType = MRYearMedicaidVolumeType.EP;
                    break;

                case "Faculty":
                    mVolumeType = MRYearMedicaidVolumeType.Faculty;
                    break;

                case "Proxy":
                    mVolumeType = MRYearMedicaidVolumeType.Proxy;
                    break;
            }

            oYear.MedicaidVolumeType = mVolumeType;
            SaveMRYear(oYear);
        }

        private void LoadMedicaidVolumeCriteria()
        {
            // The enum's name is used as the dropdown value, so it must match the item values EP,
            // Faculty and Proxy.
            MedicaidVolumeCriteria.SelectedValue = MRYear.MedicaidVolumeType.ToString();
        }

        /// <summary>
        /// Builds one Medicaid volume panel for the given type, with a progress bar, a percentage
        /// and a pass or fail icon against a 30% threshold.
        /// </summary>
        private Panel GetMedicaidVolume(MRYearMedicaidVolumeType type)
        {
            int numerator = 0;
            int denominator = 0;
            string panelId = "MedicaidVolume_" + type;

            DateTime start;
            DateTime end;
            int dispVolume;
            // If either date fails to parse, numerator and denominator stay 0 and the panel shows
            // 0% and fails.
            if ((DateTime.TryParse(datePickFrom.Value, out start) & DateTime.TryParse(datePickTo.Value, out end)))
            {
                switch (type)
                {
                    case MRYearMedicaidVolumeType.EP:
                        _gr.GetMedicaidVolume(CurrentProvider.ProviderCode, start, end, out dispVolume, out numerator,
                            out denominator);
                        break;
                    case MRYearMedicaidVolumeType.Faculty:
                        _gr.GetMedicaidVolumeFaculty(CurrentProvider.ProviderCode, start, end, out dispVolume,
                            out numerator, out denominator);
                        break;
                    case MRYearMedicaidVolumeType.Proxy:
                        _gr.GetMedicaidVolumeProxy(CurrentProvider.ProviderCode, start, end, out dispVolume,
                            out numerator, out denominator);
                        break;
                }
            }

            //Create the containing panell
            var container = new Panel() {CssClass = "MUListBlack"};
            // The id includes the type, so each of the three panels can be found on its own.
            container.Attributes.Add("id", panelId);

            //[IPTF-459]  Users should be able to know what volume type is currently being used
            //            so the unused panel should be hidden
            if (MRYear.MedicaidVolumeType != type)
            {
                // Only the panel for the year's chosen volume type is visible; the others are
                // rendered but hidden.
                container.Attributes.Add("style", "display:none;");
            }

            //Create all the sub divs
            var progressBarLabel = new Panel {CssClass = "SummaryVolumeLbl"};
            var progressBar = new Panel();
            var progressBarRatio = new Panel {CssClass = "SummaryRNumber"};
            var icon = new Panel();

            //set up ProgressBar attributes
             progressBar.ToolTip = type + " - " + numerator + "/" + denominator + ", Threshold: 30%";
            // The bar's id and the script key both end with the type, which keeps the three bars
            // apart on the page.
            progressBar.Attributes.Add("ID", "progressbarPatientVolume" + type);

            var sName = "PatientVolume" + type;

            var pageType = GetType();
            var cs = Page.ClientScript;
            
            // The key is registered at most once per page and type, and the script and percentage
            // text are added only together with that registration.
            if (!cs.IsClientScriptBlockRegistered(pageType, sName))
            {
                var sb = new StringBuilder();


                if (denominator > 0)
                {
                    sb.Append(MuBasePage.WrapScriptWithJavascriptTags(
                         GenerateProgressScript(sName, numerator * 100 / denominator)
                     ));

                    // The shown percentage uses integer division and is truncated, so 59 of 200
                    // shows 29%.
                    progressBarRatio.Controls.Add(new LiteralControl(
                        (numerator * 100 / denominator).ToString(system.Globalization.CultureInfo.InvariantCulture) +
                        "%"));
                }
                else
                {
                    sb.Append(MuBasePage.WrapScriptWithJavascriptTags(
                         GenerateProgressScript(sName, 0)));

                    progressBarRatio.Controls.Add(new LiteralControl("0%"));
                }

                cs.RegisterClientScriptBlock(pageType, sName, sb.ToString());
            }

            // The pass check uses floating-point division, so 59 of 200 is 29.5% and fails, while
            // 60 of 200 reaches 30% and passes.
            if (denominator > 0 && ((numerator * 100.0) / denominator) >= 30)
            {
                progressBar.CssClass = "progressBarPass";
                progressBarRatio.CssClass = "SummaryRNumber textPass";
                icon.CssClass = "SummaryIconPassLeft";
            }
            else
            {
                progressBar.CssClass = "progressBarFail";
                progressBarRatio.CssClass = "SummaryRNumber textFail";
                icon.CssClass = "SummaryIconFailLeft";
            }

            //<-- End Progress Bar Creation Code

            //Create another Div that will contain the progressBar
            var progressBarContainerDiv = new Panel {CssClass = "SummaryResult"};

            //threshold div
            var threshold = new Panel {CssClass = "progressThreshold"};

            //Add Text
            progressBarLabel.Controls.Add(new LiteralControl("Medicaid Patient Volume"));

            progressBarContainerDiv.Controls.Add(threshold);
            // Places the threshold marker 29 pixels from the left of the bar container.
            threshold.Attributes.Add("style", String.Format("left: {0}px;", 29));

            progressBarContainerDiv.Controls.Add(progressBar);


            //Add all controls to the container
            container.Controls.Add(progressBarLabel);
            // Order in the container is label, bar, percentage, then icon.
            container.Controls.Add(progressBarContainerDiv);
            container.Controls.Add(progressBarRatio);
            container.Controls.Add(icon);

            //container now holds progressBarLabel, progressBarContainerDiv, progressBarRatio, and icon

            return container;
        }
    }
}
