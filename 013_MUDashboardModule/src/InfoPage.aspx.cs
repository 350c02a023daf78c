/*
 * Renders one measure's information page for the provider and reporting year held in session, and
 * lets the user save attestation and exclusion answers for that measure. Query string values pick
 * the measure. LoadList reads the measure definitions from an XML file and finds the requested
 * measure with its previous and next neighbours. It then fetches the provider's figures for the
 * chosen date range and builds the headings, text sections, result row and answer controls.
 * Page_Load builds this content only on the first request, so each postback handler ends by
 * calling LoadList again, and SaveClick stores the answers and refreshes the stored summary
 * through UpdateCurrentMeasure before it reloads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Globalization;
using Library;
using System.Security.Policy;
using WebUserLib.DataTransferObject;
using CommonLib.Enum;
using MUDashboardModule.Code.BaseClasses;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.DataAccess;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using MUDashboardModule.Classes;
using Services = MUDashboardModule.Code.Services;

namespace MUDashboardModule
{
    public partial class InfoPage : MuBasePage
    {
        #region Public Properties

        /// <summary>
        /// Measure stage from the "stage" query value. A missing value gives 0, and any text that
        /// Convert.ToInt32 rejects, such as "abc" or an empty string, is swallowed and also gives
        /// 0.
        /// </summary>
        public int Stage
        {
            get
            {
                var obj = Request.QueryString["stage"];
                if (obj == null) { return 0; }
                var value = 0;
                try { value = Convert.ToInt32(obj); }
                catch (Exception e) { }
                return value;
            }
        }

        /// <summary>
        /// Measure number from the "number" query value, read the same way as Stage. LoadList
        /// builds the result sections only when this is above 0, so a missing or unparsable value
        /// leaves them empty.
        /// </summary>
        public int Number
        {
            get
            {
                var obj = Request.QueryString["number"];
                if (obj == null) { return 0; }
                var value = 0;
                try { value = Convert.ToInt32(obj); }
                catch (Exception e) { }
                return value;
            }
        }

        /// <summary>
        /// Submeasure number from the "submeasurenumber" query value. A value of 0, which is also
        /// the fallback for bad input, makes LoadList search top-level measures only; any other
        /// value makes it search inside the matching parent measure.
        /// </summary>
        public int SubMeasureNumber
        {
            get
            {
                var obj = Request.QueryString["submeasurenumber"];
                if (obj == null) { return 0; }
                var value = 0;
                try { value = Convert.ToInt32(obj); }
                catch (Exception e) { }
                return value;
            }
        }

        /// <summary>
        /// Selects the core set or the menu set from the "core" query value. Convert.ToBoolean
        /// accepts "true" or "false" in any letter case, while "1" or "yes" throws and falls back
        /// to false.
        /// </summary>
        public bool Core
        {
            get
            {
                var obj = Request.QueryString["core"];
                if (obj == null) { return false; }
                var value = false;
                try { value = Convert.ToBoolean(obj); }
                catch (Exception e) { }
                return value;
            }
        }

        #endregion

        /// <summary>
        /// Repository for year records, stage summaries and attest rows; each page instance creates
        /// its own.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Summary store that LoadList reads for stage 2 and 3 figures and that
        /// UpdateCurrentMeasure refreshes after a save.
        /// </summary>
        private readonly MeasuresSummary _measuresSummary = new MeasuresSummary();



        #region Events

        /// <summary>
        /// Fills the header on every request, but seeds the date pickers and builds the measure
        /// content only on the first one.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Names shown in labels are HTML-encoded here, whereas the measure text that LoadList
            // takes from the XML file goes in as markup.
            adminFullName.Text =
                HttpUtility.HtmlEncode(FormatService.GetFullName(CurrUser.FirstName, CurrUser.LastName,
                                                                 NameFormatType.FirstName));
            // The current provider is optional. Without one, the name label is emptied and the
            // code and group labels are left untouched.
            var provider = (WebUserDto)Session["" + TerminalName.MU + "CurrentProvider"];
            provFullName.Text = "";
            if (provider != null)
            {
                var providerName =
                    HttpUtility.HtmlEncode(FormatService.GetFullName(provider.FirstName, provider.LastName,
                                                                     NameFormatType.LastName));
                provFullName.Text = providerName;
                provCode.Text = HttpUtility.HtmlEncode(provider.ProviderCode.Trim());
                // The group label is set only when the trimmed group is non-empty. The group must
                // not be null, because Trim is called on it.
                if (provider.Provider.Group.Trim().Length > 0)
                {
                    provGroup.Text = HttpUtility.HtmlEncode(provider.Provider.Group);
                }
            }
            // The session must hold a bool under this coordinator key, since a missing entry
            // cannot be unboxed. Non-coordinators lose the select button.
            if (!((bool)Session["" + TerminalName.MU + "MUCoordinator"]))
            {
                btnSelect.Visible = false;
            }

            // Wires the body's onload to the page script, passing the logout time and count from
            // the general settings, and calls the script's timer reset on every click.
            HtmlBody.Attributes.Add("onload", "initPage(); logOutAdminTimer(" + Services.Settings.General.LogoutTime + "," + Services.Settings.General.LogoutCount + ");");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");

            // The date pickers are seeded only on the first request, so a range the user typed
            // survives the postback.
            if (!IsPostBack)
            {
                // The reporting year in session is required here, and its stored range takes
                // precedence. A missing start falls back to 90 days before today and a missing end
                // falls back to today; both are formatted as abbreviated month, day and four-digit
                // year.
                var mrYear = (MRYear)Session[TerminalName.MU + "Year"];
                var dateFrom = mrYear.DateFrom;
                var dateTo = mrYear.DateTo;
                if (dateFrom != null)
                {
                    datePickFrom.Value = ((DateTime)dateFrom).ToString("MMM d, yyyy");
                }
                else
                {
                    datePickFrom.Value = DateTime.Today.AddDays(-90).ToString("MMM d, yyyy");
                }
                if (dateTo != null)
                {
                    datePickTo.Value = ((DateTime)dateTo).ToString("MMM d, yyyy");
                }
                else
                {
                    datePickTo.Value = DateTime.Today.ToString("MMM d, yyyy");
                }
                // Once the year is marked submitted, the date range can no longer be changed.
                DateControl.Visible = !(mrYear.Submitted == MRYearSubmitted.Yes);
                LoadList();
            }
        }

        /// <summary>
        /// Rebuilds the whole measure view from the XML definitions and the provider's figures.
        /// Because it adds controls to the content panels, it must run exactly once per request.
        /// Every result section is skipped unless the picker dates parse, Number is positive, the
        /// measure is found and active, and a provider is in session.
        /// </summary>
        private void LoadList()
        {
            
                //Measure Year
                var mrYear = (MRYear)Session[TerminalName.MU + "Year"];
                // Shows the posted picker values as the range, encoded because they come straight
                // from the form.
                dateLbl.Text = HttpUtility.HtmlEncode(datePickFrom.Value) + " - " + HttpUtility.HtmlEncode(datePickTo.Value);

                //Set the display
                var provider = (WebUserDto)Session["" + TerminalName.MU + "CurrentProvider"];
                // A year at stage 2 is labelled "Modified Stage"; every other stage number is
                // shown as a plain "Stage".
                StageLbl.InnerText = "Year " + mrYear.Year +
                                     (mrYear.Stage == 2 ? ", Modified Stage " : ", Stage ") +
                                     mrYear.Stage;

                //Load the measure definitions
                var serializer = new XmlSerializer(typeof(Measures));
                // The definitions file name carries the package infix, so each procedure package
                // reads its own measures file. The file is deserialized again on every call.
                var reader = XmlReader.Create(Server.MapPath(@"~/Measures" + MuProcedurePackage.PackageInfixName + ".xml"),
                                              new XmlReaderSettings());
                var measures = (Measures)serializer.Deserialize(reader);
                reader.Close();

                //Find Current and Next Measure
                Measure m = null;
                // After the walk, m holds the requested measure or submeasure and mselected holds
                // its top-level measure. mprev and mnext hold the nearest active neighbours with
                // the same stage and core flag, in file order. The found flag switches the walk
                // from collecting prev to looking for next.
                Measure mnext = null;
                Measure mprev = null;
                Measure mselected = null;
                var found = false;
                // Top-level walk. Before the match, each active measure in the same group
                // overwrites mprev, so the last one wins, and a measure with submeasures
                // contributes its last submeasure. After the match, the first active measure in
                // the group, or its first submeasure, becomes mnext and ends the loop.
                if (SubMeasureNumber == 0)
                {
                    foreach (var current in measures.Measure)
                    {
                        if (found)
                        {
                            if (current.Stage == Stage && current.Core == Core)
                            {
                                if (current.Active)
                                {
                                    mnext = current;
                                    if (current.SubMeasure != null && current.SubMeasure.Length > 0)
                                    {
                                        mnext = current.SubMeasure[0];
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // A match needs stage, number and core flag together, and only an
                            // active measure counts.
                            if (current.Stage == Stage && current.Number == Number && current.Core == Core)
                            {
                                if (current.Active)
                                {
                                    m = current;
                                    mselected = m;
                                    found = true;
                                }
                            }
                            // This check runs after the match check, so the requested measure
                            // itself never becomes mprev. An inactive measure with the requested
                            // number leaves found false and is not counted as prev either.
                            if (!found)
                            {
                                if (current.Stage == Stage && current.Core == Core)
                                {
                                    if (current.Active)
                                    {
                                        mprev = current;
                                        if (current.SubMeasure != null && current.SubMeasure.Length > 0)
                                        {
                                            mprev = current.SubMeasure[current.SubMeasure.Length - 1];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else //Sub Measure
                {
                    // Submeasure walk. For example, with measures 1, 2 (submeasures 1 to 3) and 3
                    // all active in one group: asking for 2.2 gives prev 2.1 and next 2.3; asking
                    // for 2.3 gives prev 2.2 and next measure 3 or its first submeasure; asking
                    // for 2.1 keeps prev at measure 1.
                    foreach (var current in measures.Measure)
                    {
                        if (found)
                        {
                            if (current.Stage == Stage && current.Core == Core)
                            {
                                if (current.Active)
                                {
                                    mnext = current;
                                    if (current.SubMeasure != null && current.SubMeasure.Length > 0)
                                    {
                                        mnext = current.SubMeasure[0];
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            if (current.Stage == Stage && current.Number == Number && current.Core == Core)
                            {
                                if (current.Active)
                                {
                                    m = current;
                                    mselected = m;
                                    // The matching parent must have a non-null SubMeasure array
                                    // here, because the foreach walks it directly.
                                    foreach (var submeasure in current.SubMeasure)
                                    {
                                        if (found)
                                        {
                                            if (submeasure.Stage == Stage && submeasure.Core == Core)
                                            {
                                                if (submeasure.Active)
                                                {
                                                    mnext = submeasure;
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A submeasure matches on its own stage, core flag and
                                            // submeasure number; the parent's number was already
                                            // checked.
                                            if (submeasure.Stage == Stage && submeasure.SubMeasureNumber == SubMeasureNumber && submeasure.Core == Core)
                                            {
                                                if (submeasure.Active)
                                                {
                                                    // m switches from the parent to the submeasure here.
                                                    // If no submeasure matches, m stays the parent and
                                                    // found stays false.
                                                    m = submeasure;
                                                    found = true;
                                                }
                                            }
                                            if (!found)
                                            {
                                                if (submeasure.Stage == Stage && submeasure.Core == Core)
                                                {
                                                    if (submeasure.Active)
                                                    {
                                                        mprev = submeasure;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Finding a next submeasure inside the same parent ends the outer
                            // walk. If the requested submeasure was the parent's last, the walk
                            // continues to the following measures.
                            if (mnext != null) { break; }
                            // This also runs for the parent when none of its submeasures matched,
                            // and then mprev becomes that parent's last submeasure.
                            if (!found)
                            {
                                if (current.Stage == Stage && current.Core == Core)
                                {
                                    if (current.Active)
                                    {
                                        mprev = current;
                                        if (current.SubMeasure != null && current.SubMeasure.Length > 0)
                                        {
                                            mprev = current.SubMeasure[current.SubMeasure.Length - 1];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Populate Previous and Next Measure Links
                if (mprev != null)
                {
                    // When ShowMNumber is positive, submeasures are labelled "number.sub: name"
                    // and top-level measures "number: name"; otherwise only the name is shown. The
                    // previous link trims with its arrow included and a limit of 30, while the
                    // next link trims to 28 and appends its arrow afterwards.
                    if (mprev.SubMeasureNumberSpecified && mprev.SubMeasureNumber > 0)
                    {
                        PrevLink.InnerText = WebString.Trim("◄ " + (Services.Settings.General.ShowMNumber > 0 ? mprev.Number + "." + mprev.SubMeasureNumber + ": " + mprev.Name : mprev.Name), 30, 1);
                    }
                    else
                    {
                        PrevLink.InnerText = WebString.Trim("◄ " + (Services.Settings.General.ShowMNumber > 0 ? mprev.Number + ": " + mprev.Name : mprev.Name), 30, 1);
                    }
                    PrevLink.HRef = InfoUrl(mprev);
                }
                else
                {
                    // With no active neighbour before the requested measure, the link is hidden.
                    PrevLink.Visible = false;
                }
                if (mnext != null)
                {
                    if (mnext.SubMeasureNumberSpecified && mnext.SubMeasureNumber > 0)
                    {
                        NextLink.InnerText = WebString.Trim(Services.Settings.General.ShowMNumber > 0 ? mnext.Number + "." + mnext.SubMeasureNumber + ": " + mnext.Name : mnext.Name, 28, 1) + " ►";
                    }
                    else
                    {
                        NextLink.InnerText = WebString.Trim(Services.Settings.General.ShowMNumber > 0 ? mnext.Number + ": " + mnext.Name : mnext.Name, 28, 1) + " ►";
                    }
                    NextLink.HRef = InfoUrl(mnext);
                }
                else
                {
                    NextLink.Visible = false;
                }

                //Get results for the Measure
                var valid = DateTime.TryParse(datePickFrom.Value, out var dateFrom);
                // Both pickers are parsed with the current culture. If either fails, nothing below
                // is built and the content panels stay empty.
                var validTo = DateTime.TryParse(datePickTo.Value, out var dateTo);
                if (valid && validTo)
                {
                    // m stays null when the requested measure is missing or inactive, and then no
                    // sections are built.
                    if (Number > 0 && (m != null))
                    {
                        if (m.Active && provider != null)
                        {
                            var excluded = 0;
                            var attested = 0;
                            var numerator = 0;
                            var denominator = 0;
                            var written = 0;
                            var result = 0;
                            ResultType resultType;

                            // A range that differs from the year's stored one, including a stored
                            // null, is written to the repository and to session, so the next first
                            // load starts from it.
                            if (dateFrom != mrYear.DateFrom || dateTo != mrYear.DateTo)
                            {
                                mrYear.DateFrom = dateFrom;
                                mrYear.DateTo = dateTo;
                                _gr.SaveMRYear(mrYear);
                                Session[TerminalName.MU + "Year"] = mrYear;
                            }

                            // Convert.ToByte throws for a stage below 0 or above 255.
                            var stageByte = Convert.ToByte(Stage); //To have stage as a byte      

                            // This answer matters only for stages 2 and 3. When it is true, the
                            // figures are read from the summary store instead of being
                            // recalculated through the repository; stage 1 is always recalculated.
                            var existedInSession =
                                _measuresSummary.CheckIsValidSessionMeasuresSummaries(stageByte, CurrentProvider.Id, MRYear.Year,
                                                                                      dateFrom, dateTo);

                            //Store the current measure into the Session for future use.
                            Session[TerminalName.MU + "CurrentMeasure"] = m;

                            // The measure is kept in session before its figures are fetched, so
                            // UpdateCurrentMeasure can recalculate it after a save. For stages
                            // other than 1 to 3, no call is made and all counters stay 0.
                            if (m.Stage == 1)
                            {
                                _gr.SummaryStage1(m.Core
                                                      ? MeasureType.Core
                                                      : MeasureType.Menu, m.Number, m.Alternate,
                                                  provider.Id,
                                                  dateFrom, dateTo, MuProcedurePackage.PackageInfixName, out numerator, out denominator, out excluded, out attested, out written, out result, out resultType);
                            }
                            else if (m.Stage == 2)
                            {
                                if (existedInSession)
                                {
                                    _measuresSummary.GetMeasuresSummary(m.Stage,
                                                                        m.Core
                                                                            ? MeasureType.Core
                                                                            : MeasureType.Menu, m.Number,
                                                                        m.SubMeasureNumber,
                                                                        m.Alternate, CurrentProvider.Id,
                                                                        MRYear.Year,
                                                                        dateFrom, dateTo, out numerator, out denominator,
                                                                        out excluded, out attested, out written, out result,
                                                                        out resultType);
                                }
                                else
                                {
                                    _gr.SummaryStage2(m.Core
                                                          ? MeasureType.Core
                                                          : MeasureType.Menu, m.Number, m.SubMeasureNumber,
                                                      m.Alternate,
                                                      CurrentProvider.Id, MRYear.Year,
                                                      dateFrom, dateTo, MuProcedurePackage.PackageInfixName, out numerator, out denominator, out excluded,
                                                      out attested, out written, out result,
                                                      out resultType);
                                }
                            }
                            else if (m.Stage == 3)
                            {
                                if (existedInSession)
                                {
                                    _measuresSummary.GetMeasuresSummary(m.Stage,
                                                                        m.Core
                                                                            ? MeasureType.Core
                                                                            : MeasureType.Menu, m.Number,
                                                                        m.SubMeasureNumber,
                                                                        m.Alternate, CurrentProvider.Id,
                                                                        MRYear.Year,
                                                                        dateFrom, dateTo, out numerator, out denominator,
                                                                        out excluded, out attested, out written, out result,
                                                                        out resultType);
                                }
                                else
                                {
                                    _gr.SummaryStage3(m.Core
                                                          ? MeasureType.Core
                                                          : MeasureType.Menu, m.Number,
                                                      m.SubMeasureNumber, m.Alternate,
                                                      CurrentProvider.Id,
                                                      MRYear.Year, dateFrom, dateTo, MuProcedurePackage.PackageInfixName, out numerator, out denominator,
                                                      out excluded, out attested, out written,
                                                      out result, out resultType);
                                }
                            }

                            // An Excluded result (2) is what this page treats as excluded, both for
                            // the result display and for hiding the detail button.
                            var isExcluded = result == (int)Result.Excluded;
                            // The detail button always gets its navigation script, but it is shown
                            // only for calculated, non-excluded measures that name a procedure
                            // detail.
                            InfoBtn.Attributes.Add("onclick", "disableControls(); location.href='" + DetailUrl(m) + "';");
                            if (m.Calculated && !isExcluded && !string.IsNullOrEmpty(m.ProcedureDetail))
                            {
                                InfoBtn.Visible = true;
                            }
                            else
                            {
                                InfoBtn.Visible = false;
                            }

                            //Set header
                            var header = "";
                            // The heading uses the top-level measure's name even when a submeasure
                            // is shown. It says "Objective" for core measures and "Menu" for menu
                            // measures, and includes the number only when ShowMNumber is positive.
                            // The submeasure's own number and name go in the subheading.
                            if (Core)
                            {
                                header = "Objective" +
                                         (Services.Settings.General.ShowMNumber <= 0 ? "" : (" " + Number.ToString(CultureInfo.InvariantCulture))) +
                                         ": " +
                                         mselected.Name;
                            }
                            else
                            {
                                header = "Menu" +
                                         (Services.Settings.General.ShowMNumber <= 0 ? "" : (" " + Number.ToString(CultureInfo.InvariantCulture))) +
                                         ": " +
                                         mselected.Name;
                            }
                            LeftHeading.InnerText = header;

                            if (SubMeasureNumber > 0)
                            {
                                LeftSubHeading.InnerText = SubMeasureNumber.ToString(CultureInfo.InvariantCulture)
                                                           + ". " + //submeasure number 
                                                           m.Name;
                            }
                            else
                            {
                                LeftSubHeading.Visible = false;
                            }

                            //Add objective
                            if (!string.IsNullOrEmpty(m.Objective))
                            {
                                // Measure text from the XML file goes in as literal markup, not
                                // encoded, with each blank-line break turned into one br element.
                                // The measure, denominator and numerator texts are inserted
                                // without that replacement.
                                var h3 = new HtmlGenericControl("h3") { InnerHtml = "Objective:" };
                                ObjContent.Controls.Add(h3);
                                var p = new Panel { CssClass = "body" };
                                p.Controls.Add(new LiteralControl(m.Objective.Replace("\n\n", "<br/>")));
                                ObjContent.Controls.Add(p);
                            }

                            //Add measure
                            if (!string.IsNullOrEmpty(m.Measure1))
                            {
                                var h3 = new HtmlGenericControl("h3") { InnerHtml = "Measure:" };
                                ObjContent.Controls.Add(h3);
                                var p = new Panel { CssClass = "body" };
                                p.Controls.Add(new LiteralControl(m.Measure1));
                                ObjContent.Controls.Add(p);
                            }

                            //Add exclusion
                            if ((m.Exclusion != null) && (m.Exclusion.Length > 0))
                            {
                                // A single exclusion gets a plain "Exclusion:" heading. Two or
                                // more are numbered from 1, as "Exclusion 1:", "Exclusion 2:".
                                if (m.Exclusion.Length == 1)
                                {
                                    var h3 = new HtmlGenericControl("h3") { InnerHtml = "Exclusion:" };
                                    ObjContent.Controls.Add(h3);
                                    foreach (var item in m.Exclusion)
                                    {
                                        var p = new Panel { CssClass = "body" };
                                        p.Controls.Add(new LiteralControl(item.Replace("\n\n", "<br/>")));
                                        ObjContent.Controls.Add(p);
                                    }
                                }
                                else
                                {
                                    var i = 1;
                                    foreach (var item in m.Exclusion)
                                    {
                                        var h3 = new HtmlGenericControl("h3") { InnerHtml = "Exclusion " + i + ":" };
                                        ObjContent.Controls.Add(h3);
                                        var p = new Panel { CssClass = "body" };
                                        p.Controls.Add(new LiteralControl(item.Replace("\n\n", "<br/>")));
                                        ObjContent.Controls.Add(p);
                                        i++;
                                    }
                                }

                                //Add the radios for the exclusion if measure option is specified
                                if (m.Exclude != null)
                                {
                                    //Save the initial attestation status in a hidden control
                                    ExcludeSaved.Value = excluded.ToString(CultureInfo.InvariantCulture);
                                    // Both hidden fields start at the stored exclusion value, so
                                    // the saved and clicked values are equal until a radio click
                                    // changes the clicked one.
                                    ExcludeClicked.Value = ExcludeSaved.Value;

                                    //If the measure has radio options of Yes and No, make the radios horizontal
                                    if (m.Exclude.Answer.Length == 2)
                                    {
                                        // Exactly two answers reading yes and no, in either order
                                        // and any letter case, are laid out side by side. Any
                                        // other answer set keeps the default layout.
                                        if ((m.Exclude.Answer[0].Text.ToLower() == "yes" && m.Exclude.Answer[1].Text.ToLower() == "no") ||
                                            (m.Exclude.Answer[1].Text.ToLower() == "yes" && m.Exclude.Answer[0].Text.ToLower() == "no"))
                                        {
                                            ExcludeRadios.RepeatDirection = RepeatDirection.Horizontal;
                                        }
                                    }

                                    //Save Radio button control as a listitem on Exclude Panel within LoadList
                                    if (!IsPostBack)
                                    {
                                        // Items are added only on the first request. On postbacks
                                        // the list keeps the items restored from view state, and
                                        // adding them again would duplicate them.
                                        foreach (var answer in m.Exclude.Answer)
                                        {
                                            var li = new ListItem(answer.Text, answer.Value.ToString(CultureInfo.InvariantCulture));
                                            ExcludeRadios.Items.Add(li);
                                        }
                                    }

                                    //Hide the panel if no radios are defaulted. Add the onclick function to the radios for exclude
                                    var radioSelec = false;
                                    // Item attributes are not kept in view state, so the click
                                    // handlers are attached on every run. The panel stays visible
                                    // only when some item's value equals the stored exclusion; for
                                    // example, a stored 0 needs an answer with value 0.
                                    foreach (ListItem li in ExcludeRadios.Items)
                                    {
                                        li.Attributes.Add("onclick", "excludeRadioClick(" + li.Value + ");");
                                        if (li.Value == excluded.ToString(CultureInfo.InvariantCulture))
                                        {
                                            radioSelec = true;
                                        }
                                    }
                                    Exclude.Visible = radioSelec;

                                    //Default the question and radio selection
                                    ExcludeQuestion.Text = m.Exclude.Text;
                                    // Setting a value that no item carries throws, and the catch
                                    // hides the panel in that case.
                                    try
                                    {
                                        ExcludeRadios.SelectedValue = excluded.ToString(CultureInfo.InvariantCulture);
                                    }
                                    catch { Exclude.Visible = false; }

                                    //If the year is submitted, disable the radios & save buttons
                                    if (mrYear.Submitted != MRYearSubmitted.No)
                                    {
                                        // Any submitted state other than No locks the answers: the
                                        // radios are disabled and the save button gets a disabled
                                        // attribute.
                                        ExcludeRadios.Enabled = false;
                                        ExcludeSave.Attributes.Add("disabled", "disabled");
                                    }
                                }
                            }

                            //Add denominator
                            if (!string.IsNullOrEmpty(m.Denominator))
                            {
                                var h3 = new HtmlGenericControl("h3");
                                h3.Controls.Add(new LiteralControl("Denominator:"));
                                ObjContent.Controls.Add(h3);
                                var p = new Panel { CssClass = "body" };
                                p.Controls.Add(new LiteralControl(m.Denominator));
                                ObjContent.Controls.Add(p);
                            }

                            //Add numerator
                            if (!string.IsNullOrEmpty(m.Numerator))
                            {
                                var h3 = new HtmlGenericControl("h3");
                                h3.Controls.Add(new LiteralControl("Numerator:"));
                                ObjContent.Controls.Add(h3);
                                var p = new Panel { CssClass = "body" };
                                p.Controls.Add(new LiteralControl(m.Numerator));
                                ObjContent.Controls.Add(p);
                            }

                            //Add result
                            var resultIcon = new Panel();
                            // On the calculated path the result row is built from the status,
                            // text, icon and percent panels, added to SummResult in that order.
                            // The non-calculated path uses only the text and icon panels, with an
                            // optional excluded panel first.
                            var resultText = new Panel { CssClass = "SummaryResult" };
                            var resultPercent = new Panel { CssClass = "SummaryRNumberRight" };

                            if (m.Calculated)
                            {
                                var status = new Panel();
                                status.CssClass = "SummaryResult";

                                //Add attest (for exclude behaviour)
                                if (m.Attest != null)
                                {
                                    // On calculated measures the attest panel replaces the exclude
                                    // save button. No radio items are added on this path, so only
                                    // the text-box form is filled in.
                                    Attest.Visible = true;

                                    //Save the initial attestation status in a hidden control
                                    AttestSaved.Value = attested.ToString(CultureInfo.InvariantCulture);
                                    AttestClicked.Value = AttestSaved.Value;

                                    //If the measure is textbox or no options are defined
                                    if ((m.Attest.Answer == null) || (m.Attest.Answer.Length == 0))
                                    {
                                        // With no answers defined, the attestation is typed as a
                                        // number. The text box is filled from the stored value
                                        // only on the first request, so a typed value survives a
                                        // postback.
                                        AttestRadios.Visible = false;
                                        AttestText.Visible = true;

                                        if (!IsPostBack)
                                        {
                                            AttestText.Text = AttestSaved.Value;
                                        }
                                    }

                                    AttestQuestion.Text = m.Attest.Text;
                                    ExcludeSave.Visible = false;
                                }
                                else
                                {
                                    Attest.Visible = false;
                                }

                                //Excluded
                                if (isExcluded)
                                {
                                    // Excluded rows are always shown as passing. For the listed
                                    // core stage and number combinations, a stored exclusion of 1
                                    // adds the written count, as in "Excluded (3 written)".
                                    SummResult.CssClass = "DetailListRowSelected";
                                    if ((m.Stage == 1 && m.Core && (m.Number == 1 || m.Number == 4)) ||
                                        (m.Stage == 2 && m.Core && (m.Number == 4)) ||
                                        (m.Stage == 3 && m.Core && (m.Number == 2)) ||
                                        (m.Core && m.Stage == 2 && m.Number == 3) ||
                                        (m.Core && m.Stage == 3 && m.Number == 4))
                                    {
                                        if (excluded == 1)
                                        {
                                            //Info icon (Excluded with comment in brackets)
                                            status.CssClass = "SummaryResultExclRx";
                                            status.Controls.Add(new LiteralControl("Excluded (" + written + " written)"));
                                            resultIcon.CssClass = "DetailIconPass";
                                        }
                                        else
                                        {
                                            //Pass icon (Normal excluded)
                                            status.Controls.Add(new LiteralControl("Excluded"));
                                            resultIcon.CssClass = "DetailIconPass";
                                        }
                                    }
                                    else
                                    {
                                        //Pass icon (Normal excluded)
                                        status.Controls.Add(new LiteralControl("Excluded"));
                                        resultIcon.CssClass = "DetailIconPass";
                                    }
                                    //Not Excluded
                                }
                                else
                                {

                                    // A positive denominator is needed for a percentage. Zero or
                                    // less shows the raw fraction, "0.0%" and a fail icon.
                                    if (denominator > 0)
                                    {
                                        // Passing needs the percentage to be strictly above
                                        // Threshold or, with ThresholdEqualPass, an integer
                                        // percentage equal to it. For example, 1 of 2 with
                                        // threshold 50 gives 50.0, which is not above 50, but 100
                                        // / 2 equals 50, so it passes only when equality is
                                        // allowed.
                                        if ((numerator * 100.0 / denominator > m.Threshold) ||
                                            (m.ThresholdEqualPass && (numerator * 100 / denominator == m.Threshold)))
                                        {
                                            //Pass icon (if reached Threshold)
                                            status.Controls.Add(new LiteralControl(numerator.ToString() + "/" + denominator.ToString()));
                                            resultIcon.CssClass = "DetailIconPass";
                                            // The shown percentage is rounded to one decimal; for
                                            // example, 2 of 3 gives 66.666… and displays "66.7%".
                                            resultPercent.Controls.Add(new LiteralControl(Math.Round(((double)numerator * 100 / denominator), 1).ToString("N1") + "%"));
                                            SummResult.CssClass = "DetailListRowSelected"; //To mark that column as "bold"
                                            //Hide the exclude option when the threshold is reached
                                            if ((excluded == 0) && !((m.Stage == 1) && (m.Core) && (m.Number == 8)))
                                            {
                                                // Reaching the threshold hides the exclude panel
                                                // when no exclusion is stored, except for stage 1
                                                // core measure 8, which keeps it.
                                                Exclude.Visible = false;
                                            }
                                        }
                                        else
                                        {
                                            //Fail icon (if didn't reach Threshold)
                                            status.Controls.Add(new LiteralControl(numerator.ToString() + "/" + denominator.ToString()));
                                            // A row below the threshold shows the fraction and
                                            // percentage with the plain row style and a fail icon.
                                            SummResult.CssClass = "DetailListRow";
                                            if (denominator > 0)
                                            {
                                                resultPercent.Controls.Add(new LiteralControl(Math.Round(((double)numerator * 100 / denominator), 1).ToString("N1") + "%"));
                                            }
                                            else
                                            {
                                                resultPercent.Controls.Add(new LiteralControl("0.0%"));
                                            }
                                            resultIcon.CssClass = "DetailIconFail";
                                        }
                                    }
                                    else
                                    {
                                        //Fail icon (if didn't reach Threshold)
                                        status.Controls.Add(new LiteralControl(numerator.ToString() + "/" + denominator.ToString()));
                                        SummResult.CssClass = "DetailListRow";
                                        if (denominator > 0)
                                        {
                                            resultPercent.Controls.Add(new LiteralControl(Math.Round(((double)numerator * 100 / denominator), 1).ToString("N1") + "%"));
                                        }
                                        else
                                        {
                                            resultPercent.Controls.Add(new LiteralControl("0.0%"));
                                        }
                                        resultIcon.CssClass = "DetailIconFail";
                                    }
                                }

                                //Add the results to the panel
                                SummResult.Controls.Add(status);
                                SummResult.Controls.Add(resultText);
                                SummResult.Controls.Add(resultIcon);
                                SummResult.Controls.Add(resultPercent);
                                //Ended for calculated = true
                            }
                            else
                            {
                                if (m.Attest != null)
                                {

                                    // On non-calculated measures the attest panel is shown unless
                                    // the result is excluded and there are no exclude answers to
                                    // choose. Exclude must carry an Answer array whenever it is
                                    // set.
                                    if (result == (int)Result.Excluded)
                                    {
                                        if ((m.Exclude == null) || (m.Exclude.Answer.Length == 0))
                                        {
                                            //Not Applicable or excluded
                                            Attest.Visible = false;
                                        }
                                        else
                                        {
                                            Attest.Visible = true;
                                        }
                                    }
                                    else
                                    {
                                        Attest.Visible = true;
                                    }

                                    //Save the initial attestation status in a hidden control
                                    AttestSaved.Value = attested.ToString(CultureInfo.InvariantCulture);
                                    AttestClicked.Value = AttestSaved.Value;

                                    //If the measure has radio options of Yes and No, make the radios horizontal
                                    if (m.Attest.Answer.Length == 2)
                                    {
                                        // Uses the same side-by-side rule as the exclude radios.
                                        // The answer array must not be null here, since its length
                                        // is read directly.
                                        if ((m.Attest.Answer[0].Text.ToLower() == "yes" && m.Attest.Answer[1].Text.ToLower() == "no") ||
                                            (m.Attest.Answer[1].Text.ToLower() == "yes" && m.Attest.Answer[0].Text.ToLower() == "no"))
                                        {
                                            AttestRadios.RepeatDirection = RepeatDirection.Horizontal;
                                        }
                                    }

                                    //Save Radio button control as a listitem on Attest Panel within LoadList
                                    if (!IsPostBack)
                                    {
                                        // As with the exclude radios, items come from view state
                                        // on postbacks, and their click attributes are reattached
                                        // on every run.
                                        foreach (var answer in m.Attest.Answer)
                                        {
                                            var li = new ListItem(answer.Text, answer.Value.ToString(CultureInfo.InvariantCulture));
                                            AttestRadios.Items.Add(li);
                                        }
                                    }

                                    //Add the onclick function to the radios for attest & exclude
                                    foreach (ListItem li in AttestRadios.Items)
                                    {
                                        li.Attributes.Add("onclick", "attestRadioClick(" + li.Value + ");");
                                    }

                                    //Default the attestation radio selection
                                    AttestRadios.SelectedValue = attested.ToString(CultureInfo.InvariantCulture);

                                    //"if attested (more than 0, default value of 1), hide the exclude option"
                                    if (AttestRadios.SelectedValue != "0") //attested
                                    {
                                        // The selection above has no catch, so the stored attested
                                        // value must match one of the answer values. Any
                                        // attestation other than 0 hides the exclude panel with a
                                        // display style, which leaves it in the markup, and resets
                                        // its selection to 0; with no attestation the panel is
                                        // shown as a block.
                                        Exclude.Style.Add(HtmlTextWriterStyle.Display, "none");
                                        ExcludeRadios.SelectedValue = "0";
                                    }
                                    else //not attested
                                    {
                                        Exclude.Style.Add(HtmlTextWriterStyle.Display, "block");
                                    }

                                    AttestQuestion.Text = m.Attest.Text;

                                    //If the year is submitted, disable the radios & save buttons
                                    if (mrYear.Submitted != MRYearSubmitted.No)
                                    {
                                        // A submitted year locks the attestation the same way it
                                        // locks the exclusion.
                                        AttestRadios.Enabled = false;
                                        AttestSave.Attributes.Add("disabled", "disabled");
                                    }

                                    ExcludeSave.Visible = false;

                                    //If the measure has no attestation option, hide the attest panel
                                }
                                else
                                {
                                    Attest.Visible = false;
                                }

                                // For non-calculated measures, an excluded result passes, a
                                // positive attestation passes as "Attested", and anything else
                                // fails as "Not Attested".
                                if (isExcluded)
                                {
                                    // For the listed stage, core and number combinations, an
                                    // excluded result also shows the written count in its own
                                    // panel, added to SummResult ahead of the text and icon. Other
                                    // excluded measures just read "Excluded".
                                    if ((m.Stage == 1 && !m.Core && (m.Number == 1 || m.Number == 4)) ||
                                        (m.Stage == 2 && m.Core && (m.Number == 2 && m.SubMeasureNumber == 2)) ||
                                        (m.Stage == 2 && m.Core && (m.Number == 3)) ||
                                        (m.Stage == 3 && m.Core && (m.Number == 3) && (m.SubMeasureNumber == 2)) ||
                                        (m.Core && m.Stage == 3 && m.Number == 4))
                                        //Excluded
                                    {
                                        var statusexcl = new Panel();
                                        //Info icon (Excluded with comment in brackets)
                                        statusexcl.CssClass = "SummaryResultExclRx";
                                        statusexcl.Controls.Add(new LiteralControl("Excluded (" + written + " written)"));

                                        SummResult.Controls.Add(statusexcl);
                                    }

                                    else
                                    {
                                        //Pass icon (Normal excluded)
                                        resultText.Controls.Add(new LiteralControl("Excluded"));
                                    }

                                    SummResult.CssClass = "DetailListRowSelected";
                                    resultIcon.CssClass = "DetailIconPass";

                                }
                                else if (attested > 0)
                                {

                                    //Pass icon (Attested)
                                    resultText.Controls.Add(new LiteralControl("Attested"));
                                    SummResult.CssClass = "DetailListRowSelected";
                                    resultIcon.CssClass = "DetailIconPass";

                                }
                                else
                                {
                                    //Fail icon (Not Attested)
                                    resultText.Controls.Add(new LiteralControl("Not Attested"));
                                    SummResult.CssClass = "DetailListRow";
                                    resultIcon.CssClass = "DetailIconFail";
                                }
                                SummResult.Controls.Add(resultText);
                                SummResult.Controls.Add(resultIcon);
                            }

                            //Show the exclude text
                            if (excluded > 0)
                            {
                                // The stored exclusion value picks a reason by one-based position
                                // and falls back to the first reason when out of range: 2 with
                                // three reasons shows the second, 5 with three shows the first.
                                // ExclusionReason must then hold at least one entry.
                                ExclusionReason.Visible = true;
                                var i = (excluded <= m.ExclusionReason.Length) ? excluded - 1 : 0;
                                ExclusionReason.Controls.Add(new LiteralControl(m.ExclusionReason[i]));
                            }
                            else
                            {
                                ExclusionReason.Visible = false;
                            }

                            //Add attestation
                            if (m.Attestation != null)
                            {
                                // Each attestation paragraph is passed through the base page's
                                // FindUrls, then has blank-line breaks turned into br elements. A
                                // measure without any attestation gets "None".
                                foreach (var att in m.Attestation)
                                {
                                    var body = FindUrls(att); //Links in measure additional explanation
                                    var p = new Panel { CssClass = "InfoBody" };
                                    p.Controls.Add(new LiteralControl(body.Replace("\n\n", "<br/>")));
                                    Attestation.Controls.Add(p);
                                }
                            }
                            else
                            {
                                var p = new Panel { CssClass = "InfoBody" };
                                p.Controls.Add(new LiteralControl("None"));
                                Attestation.Controls.Add(p);
                            }

                            //Add definitions
                            if (m.Definitions != null)
                            {
                                // Each definition adds a term panel, a definition panel passed
                                // through FindUrls, and an empty panel with the clear class after
                                // the pair.
                                foreach (var def in m.Definitions)
                                {
                                    var p = new Panel { CssClass = "InfoBodyLeft" };
                                    p.Controls.Add(new LiteralControl(def.term));
                                    Definitions.Controls.Add(p);
                                    p = new Panel { CssClass = "InfoBodyRight" };
                                    p.Controls.Add(new LiteralControl(MuBasePage.FindUrls(def.definition1)));
                                    Definitions.Controls.Add(p);
                                    p = new Panel { CssClass = "clear" };
                                    Definitions.Controls.Add(p);
                                }
                            }
                            else
                            {
                                var p = new Panel { CssClass = "InfoBody" };
                                p.Controls.Add(new LiteralControl("None"));
                                Definitions.Controls.Add(p);
                            }

                            //Add additional resources
                            if (m.Additional != null)
                            {
                                // Additional resources go through FindUrls but keep their line
                                // breaks as they are.
                                foreach (var add in m.Additional)
                                {
                                    var body = FindUrls(add); //Links in measure additional explanation
                                    var p = new Panel { CssClass = "InfoBody" };
                                    p.Controls.Add(new LiteralControl(body));
                                    Additional.Controls.Add(p);
                                }
                            }
                            else
                            {
                                var p = new Panel { CssClass = "InfoBody" };
                                p.Controls.Add(new LiteralControl("None"));
                                Additional.Controls.Add(p);
                            }
                        }
                    }
                }
                //Ended Get results for the Measure.
            }
            


        /// <summary>
        /// Calls the store's clear method before LoadList, so LoadList's check for stored stage 2
        /// and 3 figures runs after the clear.
        /// </summary>
        protected void RefreshClick(object sender, EventArgs e)
        {
            _measuresSummary.ClearSessionMeasuresSummary();
            LoadList();
        }

        /// <summary>
        /// Saves the attestation and exclusion answers for the measure in the query string, then
        /// refreshes the summary and rebuilds the page. On a postback Page_Load does not call
        /// LoadList, so the panels' Visible values read here are those restored from the previous
        /// render.
        /// </summary>
        protected void SaveClick(object sender, EventArgs e)
        {
            // The year record supplies the user and year that identify the row to save.
            var mryear = (MRYear)Session[TerminalName.MU + "year"]; 
            int stage = 2; //Stage is 2 by default in this page           
            // The stage comes from its own session entry and defaults to 2 when that entry is
            // absent.
            if (Session[TerminalName.MU + "Stage"] != null)
            {
                stage = (int)Session[TerminalName.MU + "Stage"];
            }
            // Fetches the attest row for this user, year, measure, submeasure, core flag and
            // stage, then overwrites its key fields with the values from this request.
            var mresult = _gr.GetMUAttest(mryear.User, mryear.Year, Number, SubMeasureNumber, (Core ? 1 : 0), stage, MuProcedurePackage.PackageInfixName);


            //Attestation part. If the result is in database, we update the row. 
            mresult.Measure = Number;
            mresult.SubMeasure = SubMeasureNumber;
            mresult.User = mryear.User;
            mresult.Year = mryear.Year;
            mresult.Core = Core ? 1 : 0;

            //If the measure has radio attestation option, save it included just Not Applicable = 0
            if (Attest.Visible && AttestRadios.Visible) //Radio 
            {
                // A radio attestation is stored as the selected value, including 0.
                mresult.Attest = Convert.ToInt32(AttestRadios.SelectedValue); //By default, it is 1 for "yes"
            }

            //If the measure has textbox attestation option, validate and save it
            else if (Attest.Visible && AttestText.Visible) //Textbox
            {
                try
                {
                    // Text that is not a whole number shows an error, rebuilds the page and
                    // returns without saving anything.
                    mresult.Attest = Convert.ToInt32(AttestText.Text);
                }
                catch
                {
                    AttestError.InnerText = "Please enter a valid number.";
                    LoadList();
                    AttestText.Focus();
                    return;
                }
            }

            //If the measureit has no attestation
            else
            {
                // When no attest panel is visible, the attestation is stored as 0.
                mresult.Attest = 0; //if else then 0
            }

            //Save the exclude radio if visible and not attested
            if (Exclude.Visible && mresult.Attest == 0)
            {
                // An exclusion is stored only while its panel is visible and nothing is attested;
                // otherwise it is reset to 0.
                mresult.Exclusion = Convert.ToInt32(ExcludeRadios.SelectedValue);
            }
            else
            {
                mresult.Exclusion = 0;
            }
            // The answers are saved before the summary refresh so the recalculation reads them,
            // and the refresh comes before LoadList so the page shows the updated figures.
            _gr.SaveMUAttest(mresult, stage, MuProcedurePackage.PackageInfixName);

            //Refresh the stored summary of the current measure
            UpdateCurrentMeasure(stage);

            // Rebuilds the dynamic content, which a postback does not recreate on its own.
            LoadList();
        }

        #endregion

        /// <summary>
        /// Recalculates the measure that LoadList stored in session and writes the new figures into
        /// the summary store, using the year's saved date range. Nothing happens unless both dates
        /// are set. The first branch tests the stage argument and the second tests the stored
        /// measure's own stage; neither branch calls the stage 1 summary.
        /// </summary>
        public void UpdateCurrentMeasure(int stage)
        {
            var mryear = (MRYear)Session[TerminalName.MU + "Year"];
            // Both dates are needed because the summary calls take plain DateTime values, so the
            // nullable stored dates are cast only after these checks.
            if (mryear.DateFrom != null)
            {
                if (mryear.DateTo != null)
                {
                    var dateFrom = (DateTime)mryear.DateFrom;
                    var dateTo = (DateTime)mryear.DateTo;
                    var excluded = 0;
                    var attested = 0;
                    var numerator = 0;
                    var denominator = 0;
                    var written = 0;
                    var result = 0;
                    ResultType resultType;
                    // Requires an earlier LoadList run to have stored a measure in session.
                    var m = (Measure)Session[TerminalName.MU + "CurrentMeasure"];

                    // Runs the same calculation as LoadList's recalculation path, then updates the
                    // summary list with the fresh counters.
                    if (stage == 2)
                    {
                        _gr.SummaryStage2(m.Core
                                             ? MeasureType.Core
                                             : MeasureType.Menu, m.Number, m.SubMeasureNumber,
                                         m.Alternate,
                                         CurrentProvider.Id, MRYear.Year,
                                         dateFrom, dateTo, MuProcedurePackage.PackageInfixName, out numerator, out denominator, out excluded,
                                         out attested, out written, out result,
                                         out resultType);

                        _measuresSummary.UpdateMeasuresSummaryList(m.Stage, m.Core
                                                                                 ? MeasureType.Core
                                                                                 : MeasureType.Menu, m.Number,
                                                                  m.SubMeasureNumber,
                                                                  m.Alternate, CurrentProvider.Id, MRYear.Year,
                                                                  dateFrom, dateTo,
                                                                  numerator, denominator, excluded, attested, written,
                                                                  result, resultType);
                    }

                    else if (m.Stage == 3)
                    {
                        _gr.SummaryStage3(m.Core
                                             ? MeasureType.Core
                                             : MeasureType.Menu, m.Number,
                                         m.SubMeasureNumber, m.Alternate,
                                         CurrentProvider.Id,
                                         MRYear.Year, dateFrom, dateTo,  MuProcedurePackage.PackageInfixName, out numerator, out denominator,
                                         out excluded, out attested, out written,
                                         out result, out resultType);

                        _measuresSummary.UpdateMeasuresSummaryList(m.Stage, m.Core
                                                                                 ? MeasureType.Core
                                                                                 : MeasureType.Menu, m.Number,
                                                                  m.SubMeasureNumber, m.Alternate,
                                                                  CurrentProvider.Id,
                                                                  MRYear.Year, dateFrom, dateTo, numerator,
                                                                  denominator, excluded, attested,
                                                                  written, result, resultType);
                    }
                }
            }
        }
    }
}
