/*
 * Serves as the base page for the dashboard's pages. On each request it turns off caching, checks
 * the user's sign-in, and keeps the user, the selected provider, the coordinator flag, the
 * reporting year and a package setting in session under keys prefixed with the terminal name. A
 * first load authenticates fully and records who the user is and whether they coordinate. A
 * postback only checks the ticket and reads the user back from session, so it depends on an
 * earlier first load. Static helpers build measure links, jQuery UI progress bar scripts and
 * hidden popup panels for patients, prescriptions, appointments and labs, mostly laid out through
 * LabelContentHelper, while AddCalculated scores a measure against its threshold and draws its
 * bar.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;

namespace MUDashboardModule.Code.BaseClasses
{
    /// <summary>
    /// Pages derive from this class so that the sign-in check in OnInit runs before their own Init
    /// handlers and so that they can read the session-backed properties defined below.
    /// </summary>
    public class MuBasePage : System.Web.UI.Page
    {
        /// <summary>
        /// Page paths used by Redirect: a request for one of these pages is not sent to the sign-in
        /// page again.
        /// </summary>
        private const string LOGIN_PAGE_URL = "~/Login.aspx";
        private const string LOGIN_REDIRECT_URL = "~/Login.aspx";
        private const string LOGOUT_PAGE_URL = "~/Login.aspx?op=Logout";
        private const string NOT_FOUND_PAGE_URL = "/404.aspx";
        private const string ERROR_PAGE_URL = "~/Error.aspx";
        private const string SEL_YEAR_URL = "~/SelectReportingYear.aspx";

        /// <summary>
        /// The signed-in user for this request. It is set from the authentication data on a first
        /// load and from session on a postback. It stays null when a redirect was issued.
        /// </summary>
        public WebUserLib.DataTransferObject.WebUserDto CurrUser;

        /// <summary>
        /// The order matters. Caching is disabled before anything is rendered. Authentication runs
        /// before base.OnInit, so handlers attached to the page's Init event run only once CurrUser
        /// is set or the response has been redirected.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            SetCache();
            // A postback takes the lighter path, a ticket check plus a session read, and relies on
            // the first load of the page having stored the user in session.
            if (IsPostBack)
                VerifyTicket();
            else
            {
                AuthenticatePage();
                // The title is set only on a first load, and view state is expected to keep it
                // across postbacks.
                LoadPageTitle();
            }

            base.OnInit(e);
        }

        private void SetCache()
        {
            // No-cache, an expiry one hour in the past and no-store together tell browsers and
            // proxies neither to reuse nor to keep a copy of these signed-in pages, so the Back
            // button after sign-out asks the server again.
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            Response.Cache.SetNoStore();
        }

        private void VerifyTicket()
        {
            // A new Authentication object is made for each check, bound to this dashboard's
            // terminal, so ticket and session data of other terminals are not mixed in.
            var auth = new Authentication(CommonLib.Enum.TerminalName.MUDashboard);

            // A ticket id of zero means no ticket is present. The user is sent to sign in, and the
            // session is not consulted.
            if (auth.GetTicketId() == 0)
            {
                Redirect();
                return;
            }

            // On postback CurrUser comes only from session. If the session has expired while the
            // ticket is still valid, the user is sent to sign in again.
            CurrUser = (WebUserLib.DataTransferObject.WebUserDto)Session[CommonLib.Enum.TerminalName.MUDashboard + "CurrentUser"];
            if (CurrUser == null)
                Redirect();

        }

        /// <summary>
        /// Runs the full sign-in on a first load. It records the user, the default current provider
        /// and the coordinator flag in session, which later postbacks and the CurrentProvider and
        /// IsCoordinator properties read.
        /// </summary>
        private void AuthenticatePage()
        {
            var auth = new Authentication(CommonLib.Enum.TerminalName.MUDashboard);
            // The authentication result is taken before the coordinator rules are registered, and
            // only this stored result decides the redirect further down.
            var isAuthenticate = auth.IsAuthenticated();

            // The settings decide how coordinators are recognised. Role adds only the configured
            // role, Level adds only the configured level, and Either adds both. These are added to
            // the same auth instance that IsMUCoordinator is later asked.
            var coord = Settings.General.CoordinatorType;
            //validate if coordinator type = role or both, else skip

            if (coord == CoordinatorType.Role || coord == CoordinatorType.Either)
                auth.AddCoordRole(Settings.General.CoordinatorRole);

            if (coord == CoordinatorType.Level || coord == CoordinatorType.Either)
                auth.AddCoordLevel(Settings.General.CoordinatorLevel);

            if (!isAuthenticate)
            {
                Redirect();
                return;
            }

            // This point is reached only when authenticated. auth.Data becomes the user for this
            // page and is also stored in session, so postbacks through VerifyTicket can restore
            // it.
            CurrUser = auth.Data;

            Session[CommonLib.Enum.TerminalName.MUDashboard + "CurrentUser"] = CurrUser;

            // A coordinator who already has a provider chosen in session keeps that choice. In
            // every other case an eligible provider user becomes their own current provider. A
            // user who is neither leaves the entry untouched, so it may stay null.
            if (!auth.IsMUCoordinator() ||
                (Session[CommonLib.Enum.TerminalName.MUDashboard + "CurrentProvider"] == null))
            {
                if (CurrUser.IsProvider && CurrUser.Provider.IsMUEligible)
                    Session[CommonLib.Enum.TerminalName.MUDashboard + "CurrentProvider"] = CurrUser;
            }

            // The flag is written on every first load, true or false, so IsCoordinator can unbox
            // it without a null check after a successful sign-in.
            if (auth.IsMUCoordinator()) Session[CommonLib.Enum.TerminalName.MUDashboard + "MUCoordinator"] = true;
            else Session[CommonLib.Enum.TerminalName.MUDashboard + "MUCoordinator"] = false;
        }

        /// <summary>
        /// Sends the browser to the sign-in page unless the current request is for one of the pages
        /// listed in the constants. Response.Redirect with only a URL ends the response, so no code
        /// after the call in the caller runs.
        /// </summary>
        private void Redirect()
        {
            //// These URLs shouldn't redirect
            var currentUrl = Request.Path.Substring(Request.Path.LastIndexOf('/'), Request.Path.Length - Request.Path.LastIndexOf('/'));

            if (currentUrl.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                currentUrl.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                currentUrl.Equals(NOT_FOUND_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                currentUrl.Equals(ERROR_PAGE_URL, StringComparison.OrdinalIgnoreCase))
                return;

            if (!currentUrl.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) &&
                !currentUrl.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase))
                Response.Redirect(LOGIN_PAGE_URL);
            
        }

        private void LoadPageTitle()
        {
            // The browser title comes from the product name, not from each page, so every derived
            // page shows the same title.
            Page.Header.Title = Classes.WebInfo.ProductName;
        }

        /// <summary>
        /// Builds the query string for the details page of a rate measure. A sub-measure number
        /// that is not specified is sent as 0, so Stage 2, Number 5 with no sub-measure ends with
        /// &amp;number=5&amp;core=…&amp;submeasurenumber=0.
        /// </summary>
        public static string DetailUrl(Measure measure)
        {
            return "Details.aspx?stage=" + measure.Stage + "&number=" + measure.Number + "&core=" + measure.Core + "&submeasurenumber=" + (measure.SubMeasureNumberSpecified ? measure.SubMeasureNumber : 0);
        }

        /// <summary>
        /// Clinical quality measures link to their own details page. The subnumber parameter
        /// appears only when SubNumber has text, so an empty or null SubNumber leaves it out of the
        /// URL entirely.
        /// </summary>
        public static string DetailUrl(CQMsCQM measure)
        {
            string subNumber = "";
            if (!string.IsNullOrEmpty(measure.SubNumber))
            {
                subNumber = "&subnumber=" + measure.SubNumber;
            }
            return "DetailsCQM.aspx?stage=" + measure.Stage + "&number=" + measure.Number + subNumber +  "&type=" + measure.Type ;
        }
      
        /// <summary>
        /// Same parameters as the rate-measure DetailUrl, but aimed at the info page, so both links
        /// identify a measure the same way.
        /// </summary>
        public static string InfoUrl(Measure measure)
        {
            return "Info.aspx?stage=" + measure.Stage + "&number=" + measure.Number + "&core=" + measure.Core + "&submeasurenumber=" + (measure.SubMeasureNumberSpecified ? measure.SubMeasureNumber : 0);
        }

        /// <summary>
        /// Produces a jQuery document-ready call that turns the element with id "progressbar" + id
        /// into a jQuery UI progress bar showing value. The doubled braces are format escapes for
        /// literal braces. The tabs and line breaks only lay out the emitted script.
        /// </summary>
        protected string GenerateProgressScript(string id, int value)
        {
            return string.Format("$(function() {{\r\n\t\t\t\t$( \"#progressbar{0}\" ).progressbar({{\r\n\t\t\t\tvalue: {1}\r\n\t\t\t\t}});\r\n\t\t\t\t}});", id, value);
        }

        public static string WrapScriptWithJavascriptTags(string script)
        {
            // The CDATA markers sit behind // so that browsers parsing HTML ignore them as
            // comments, while XHTML parsers do not treat characters such as < or & in the script
            // as markup.
            return $"\n<script type=\"text/javascript\">\n//<![CDATA[\n{script}\n//]]>\n</script>";
        }

        /// <summary>
        /// Scores one measure and renders its bar. It returns true when the rate passes, marks mRow
        /// with or without the Passed class, and adds a threshold marker and a progress meter to
        /// mResult. It also registers the bar's script once per page type and measure key.
        /// </summary>
        protected bool AddCalculated(int numerator, int denominator, Measure measure, int vExcluded, Panel mRow, Panel mResult)
        {
            bool pass;
            // The tooltip is built before the zero check below, so a measure with no denominator
            // still shows the real counts, such as 0/0.
            var progressMeter = new Panel { ToolTip = numerator.ToString() + "/" + denominator.ToString() };
            // A zero denominator is replaced by 1 to avoid dividing by zero, which makes the rate
            // numerator × 100. For example, 0/0 scores 0 and cannot pass on its rate alone.
            if (denominator == 0) denominator = 1;
            var result = (((double)numerator) * 100) / denominator;

            // The decimal rate drives the strict comparison, while the integer rate drives the
            // equal-to-threshold test and the drawn bar. Example: 1 of 2 gives 50.0 and 50. With a
            // threshold of 50, 50.0 is not greater, but the equal test passes it when
            // ThresholdEqualPass is set.
            var intResult = ((numerator * 100) / denominator);

            // Any excluded count above zero passes the measure whatever its rate. Example: 3 of 8
            // gives 37.5, which fails a threshold of 40 unless vExcluded is at least 1.
            if ((result > measure.Threshold) || (measure.ThresholdEqualPass && (intResult == measure.Threshold)) ||
                 (vExcluded > 0))
            {
                // The class is appended on pass and removed wherever it occurs on fail, so the
                // row's look follows the latest call.
                mRow.CssClass = mRow.CssClass + " Passed";
                progressMeter.CssClass = "progressBarPass";
                pass = true;
            }
            else
            {
                mRow.CssClass = mRow.CssClass.Replace(" Passed", "");
                progressMeter.CssClass = "progressBarFail";
                pass = false;
            }
             
            progressMeter.ToolTip = progressMeter.ToolTip + ", Threshold: " + measure.Threshold.ToString() + "%";
            var threshold = new Panel { CssClass = "progressThreshold" };
            // The four parts are joined with no separator. This string is both the element id
            // suffix and the script key, so two measures giving the same string share one bar id
            // and one script.
            var progressId = measure.Core.ToString() + measure.Stage.ToString() + measure.Number.ToString() + measure.SubMeasureNumber.ToString();
            progressMeter.Attributes.Add("ID", "progressbar" + progressId);
            var scriptKey = progressId;
            var type = GetType();
            var cs = Page.ClientScript;
            // A script block already registered under this type and key is not added again. The
            // first call's value therefore wins for a repeated key within one request.
            if (!cs.IsClientScriptBlockRegistered(type, scriptKey))
            {
                var script = new StringBuilder();
                // The bar value uses integer division, so 3 of 8 draws 37, not 37.5. With a zero
                // denominator it uses the replaced value of 1.
                script.Append(WrapScriptWithJavascriptTags(GenerateProgressScript(progressId, ((numerator * 100) / denominator))));
                cs.RegisterClientScriptBlock(type, scriptKey, script.ToString());
            }
            mResult.Controls.Add(threshold);
            // The marker is offset in pixels from the threshold. A threshold of 50 gives "left:
            // 49px;", placing it one pixel before that position.
            threshold.Attributes.Add("style", $"left: {measure.Threshold - 1}px;");
            mResult.Controls.Add(progressMeter);
            return pass;
        }

        /// <summary>
        /// Turns text into HTML with links. Text that already carries the xlinkStart and xlinkEnd
        /// markers only has those swapped for anchor tags and skips the regex. Other text has web
        /// addresses wrapped in anchors that open in a new tab.
        /// </summary>
        public static string FindUrls(string item)
        {
            var result = item;
            // The marker check looks only for xlinkStart. A string with only xlinkEnd goes through
            // the regex and keeps its marker.
            if (result.Contains("xlinkStart"))
            {
                result = result.Replace("xlinkStart", "<a");
                result = result.Replace("xlinkEnd", "</a>");
                return result;
            }
            var regex = new Regex(@"(?i)\b((?:https?://|www\d{0,3}[.]|[a-z0-9.\-]+[.][a-z]{2,4}/)(?:[^\s()<>]+|\(([^\s()<>]+|(\([^\s()<>]+\)))*\))+(?:\(([^\s()<>]+|(\([^\s()<>]+\)))*\)|[^\s`!()\[\]{};:'"".,<>?«»“”‘’]))", RegexOptions.IgnoreCase);
            result = regex.Replace(result, "<a href=\"$1\" title=\"Click to open in a new window or tab\" target=\"_blank\">$1</a>").Replace("href=\"www", "href=\"http://www");
            return result;
        }

        /// <summary>
        /// Builds the hidden popup panel for a patient. It has a title and a description holding
        /// chart number, preferred name, birth date, age with gender, an address column, a contact
        /// column and a numerator marker. Text fields are HTML-encoded before going into InnerHtml.
        /// </summary>
        public static Panel CreatePatientPopup(Patient patient)
        {
            var mainBoard = new Panel { CssClass = "hidden" };
            // The patient id followed by a hyphen-free GUID gives each popup a unique id even when
            // the same patient appears in several rows of one page.
            mainBoard.ID = patient.ID.ToString(CultureInfo.InvariantCulture) + Guid.NewGuid().ToString("N");

            var title = new Panel { CssClass = "title" };
            title.Controls.Add(new System.Web.UI.LiteralControl("Patient Information"));
            mainBoard.Controls.Add(title);

            var description = new Panel { CssClass = "description" };
            mainBoard.Controls.Add(description);

            var chart = LabelContentHelper("Chart #", Encode(patient.Chart));
            description.Controls.Add(chart);

            description.Controls.Add(new Panel { CssClass = "clear" });

            var name = LabelContentHelper("Name", Encode(FormatService.GetFullNamePreferred(patient.FirstName, patient.LastName, patient.PreferredName, NameFormatType.LastName)));
            description.Controls.Add(name);
            description.Controls.Add(new Panel { CssClass = "clear" });

            // A missing birth date shows as an empty value, not as a default date.
            var date = "";
            if (patient.Birthdate != null)
                date = patient.Birthdate.Value.ToString("MMM d, yyyy");

            var dob = LabelContentHelper("Date of Birth", date);
            description.Controls.Add(dob);
            description.Controls.Add(new Panel { CssClass = "clear" });

            var age = LabelContentHelper("Age", patient.Age.ToString());

            var gender = LabelContentHelper("Gender", patient.Gender.ToString("F"));

            // Moves the gender label and value into the age panel so both pairs sit on one line.
            // The loop ends only because adding a control to age takes it out of gender's
            // collection. The emptied gender panel itself is never added to the page.
            while (gender.Controls.Count > 0)
            {
                var genderControl = gender.Controls[0];
                age.Controls.Add(genderControl);
            }
            description.Controls.Add(age);

            description.Controls.Add(new Panel { CssClass = "clear" });


            // Two side-by-side columns: merge1 holds the address, and merge2 holds phone,
            // preferred time and email.
            var merge1 = new Panel { CssClass = "split" };
            var merge2 = new Panel { CssClass = "split" };

            description.Controls.Add(merge1);
            description.Controls.Add(merge2);
            description.Controls.Add(new Panel { CssClass = "clear" });

            // Each part is encoded on its own and joined with raw <br/> breaks, so this value goes
            // to LabelContentHelper without a second encoding. Example: street, city, province and
            // postal code give "street<br/>city, province  postal".
            var address = "";

            if (!string.IsNullOrEmpty(patient.Address1)) address += Encode(patient.Address1);
            if (!string.IsNullOrEmpty(patient.Address2))
            {
                if (!string.IsNullOrEmpty(address))
                    address += "<br/>";
                address += Encode(patient.Address2);
            }

            if (!string.IsNullOrEmpty(patient.City))
            {
                if (!string.IsNullOrEmpty(address))
                    address += "<br/>";
                address += Encode(patient.City);

                if (!string.IsNullOrEmpty(patient.Province))
                {
                    address += ", ";
                    address += Encode(patient.Province);
                }

                if (!string.IsNullOrEmpty(patient.Postal))
                {
                    address += "  ";
                    address += Encode(patient.Postal);
                }
            }
            else if (!string.IsNullOrEmpty(patient.Province))
            {
                if (!string.IsNullOrEmpty(address))
                    address += "<br/>";
                address += Encode(patient.Province);

                if (!string.IsNullOrEmpty(patient.Postal))
                {
                    address += "  ";
                    address += Encode(patient.Postal);
                }
            }
            else if (!string.IsNullOrEmpty(patient.Postal))
            {
                if (!string.IsNullOrEmpty(address))
                    address += "<br/>";
                address += Encode(patient.Postal);
            }
            
            // County and country each add a further line, or the first line when nothing came
            // before them. A patient with no address parts shows an empty value.
            if (!string.IsNullOrEmpty(patient.County))
            {
                if (!string.IsNullOrEmpty(address)) address += "<br/>";
                address += Encode(patient.County);
            }
            if (!string.IsNullOrEmpty(patient.Country))
            {
                if (!string.IsNullOrEmpty(address)) address += "<br/>";
                address += Encode(patient.Country);
            }

            var addressModule = LabelContentHelper("Address", address);

            merge1.Controls.Add(addressModule);

            // The label names the contact type, for example "Phone (Work)". The value puts the
            // area code in parentheses when present.
            var phoneType = "Phone (" + patient.ContactAt.ToString("f") + ")";

            var phonev = "";
            if (!string.IsNullOrEmpty(patient.AreaCode)) phonev = "(" + patient.AreaCode + ") ";
            phonev += patient.Phone;
            // An extension is appended only for Work or Other contacts. A home number never shows
            // one even when Ext is filled.
            if (patient.ContactAt == ContactAt.Work || patient.ContactAt == ContactAt.Other)
                if (!string.IsNullOrEmpty(patient.Ext)) phonev = phonev + " Ext. " + patient.Ext;

            var phone = LabelContentHelper(phoneType, Encode(phonev));

            merge2.Controls.Add(phone);

            merge2.Controls.Add(new Panel { CssClass = "clear" });

            var preftime = LabelContentHelper("Pref Time", Encode(patient.ContactTime));

            merge2.Controls.Add(preftime);

            merge2.Controls.Add(new Panel { CssClass = "clear" });


            var email = LabelContentHelper("Email", Encode(patient.Email));

            merge2.Controls.Add(email);
            merge2.Controls.Add(new Panel { CssClass = "clear" });

            var numerator = new Panel { CssClass = "floatRight" };

            // A zero flag shows a plain "No". Any other value shows "Yes" in a div with the extra
            // yes class, built by hand because LabelContentHelper cannot add that class.
            if (patient.Flag == 0)
                numerator.Controls.Add(LabelContentHelper("In Numerator", "No"));
            else
            {
                var checkbox = new Panel();

                var numeratorTitle = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                numeratorTitle.Attributes["class"] = "bold text floatLeft";
                numeratorTitle.InnerHtml = "In Numerator: ";
                checkbox.Controls.Add(numeratorTitle);
                var checkBoxDiv = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                checkBoxDiv.Attributes["class"] = "floatLeft text yes";
                checkBoxDiv.InnerHtml = "Yes";
                checkbox.Controls.Add(checkBoxDiv);
                numerator.Controls.Add(checkbox);
            }

            description.Controls.Add(numerator);
            return mainBoard;
        }

        /// <summary>
        /// Builds the hidden popup panel for a prescription in the same layout as the patient
        /// popup. Group A holds the provider, group B holds the prescription details, and group C
        /// holds the approver. The numerator marker closes the panel.
        /// </summary>
        public static Panel CreateRxPopup(Prescription prescrip)
        {
            // The id is the prescription id alone, so two popups for the same prescription on one
            // page would share an id.
            var mainBoard = new Panel { CssClass = "hidden", ID = prescrip.ID.ToString() };

            var title = new Panel { CssClass = "title" };
            title.Controls.Add(new System.Web.UI.LiteralControl("Prescription Information"));
            mainBoard.Controls.Add(title);

            var description = new Panel { CssClass = "description" };
            mainBoard.Controls.Add(description);

            var chart = LabelContentHelper("Chart #", Encode(prescrip.Patient.Chart));
            description.Controls.Add(chart);

            description.Controls.Add(new Panel { CssClass = "clear" });

            var name = LabelContentHelper("Name", Encode(FormatService.GetFullNamePreferred(prescrip.Patient.FirstName, prescrip.Patient.LastName, prescrip.Patient.PreferredName, NameFormatType.LastName)));
            description.Controls.Add(name);
            description.Controls.Add(new Panel { CssClass = "clear" });

            var groupA = new Panel { CssClass = "group" };
            description.Controls.Add(groupA);

            var providerName = "";
            // Without a provider code the provider line stays empty. Otherwise the name is
            // formatted, and the provider's group is appended after a colon when present.
            if (!string.IsNullOrEmpty(prescrip.Provider))
            {
                providerName = FormatService.GetFullName(prescrip.PFirstName, prescrip.PLastName,
                    prescrip.Provider, NameFormatType.LastName);

                if (!string.IsNullOrEmpty(prescrip.PGroup))
                    providerName = providerName + ": " + prescrip.PGroup;
            }

            var provider = LabelContentHelper("Provider", Encode(providerName), "span");
            groupA.Controls.Add(provider);
            groupA.Controls.Add(new Panel { CssClass = "clear" });

            var groupB = new Panel { CssClass = "group" };
            description.Controls.Add(groupB);

            // A missing date is formatted from the DateTime default and shows as Jan 1, 0001, not
            // as an empty value.
            var date = LabelContentHelper("Date", prescrip.Date.GetValueOrDefault().ToString("MMM d, yyyy"));
            groupB.Controls.Add(date);

            groupB.Controls.Add(new Panel { CssClass = "clear" });

            var drug = LabelContentHelper("Drug", Encode(prescrip.DrugDescription));
            groupB.Controls.Add(drug);
            groupB.Controls.Add(new Panel { CssClass = "clear" });

            var dose = LabelContentHelper("Dose", Encode(prescrip.Dose));
            groupB.Controls.Add(dose);
            var total = LabelContentHelper("Total", Encode(prescrip.Total));
            groupB.Controls.Add(total);
            // A refill count of -1 is shown as PRN. Any other number is shown as is.
            var refill = prescrip.Refills == -1 ? LabelContentHelper("Refills", "PRN") : LabelContentHelper("Refills", prescrip.Refills.ToString());
            groupB.Controls.Add(refill);
            groupB.Controls.Add(new Panel { CssClass = "clear" });

            // Any positive IsVoided value counts as voided.
            var isVoided = LabelContentHelper("Is Voided", prescrip.IsVoided > 0 ? "Yes" : "No");
            groupB.Controls.Add(isVoided);
            groupB.Controls.Add(new Panel { CssClass = "clear" });

            description.Controls.Add(new Panel { CssClass = "clear" });

            var groupC = new Panel { CssClass = "group" };
            description.Controls.Add(groupC);

            var approvedBy = LabelContentHelper("Approved by", Encode(FormatService.GetFullName(prescrip.ApprFirst,
                prescrip.ApprLast, NameFormatType.LastName)));

            groupC.Controls.Add(approvedBy);
            groupC.Controls.Add(new Panel { CssClass = "clear" });

            description.Controls.Add(new Panel { CssClass = "clear" });

            var numerator = new Panel { CssClass = "floatRight" };

            if (prescrip.Flag == 0) numerator.Controls.Add(LabelContentHelper("In Numerator", "No"));
            else
            {
                var checkbox = new Panel();
                var numeratorTitle = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                numeratorTitle.Attributes["class"] = "bold text floatLeft";
                numeratorTitle.InnerHtml = "In Numerator: ";
                checkbox.Controls.Add(numeratorTitle);
                var checkBoxDiv = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                checkBoxDiv.Attributes["class"] = "floatLeft text yes";
                checkBoxDiv.InnerHtml = "Yes";
                checkbox.Controls.Add(checkBoxDiv);
                numerator.Controls.Add(checkbox);
            }

            description.Controls.Add(numerator);

            return mainBoard;
        }

        /// <summary>
        /// Builds the hidden popup panel for an appointment. It lists one or two providers, the
        /// code, the date and time span, the clinic and chair, the reason and a boolean numerator
        /// flag. No id is set here, unlike the other popups.
        /// </summary>
        public static Panel CreateAppointmentPopup(Classes.ApptDetail apptDetail)
        {
            var mainBoard = new Panel { CssClass = "hidden" };

            var title = new Panel { CssClass = "title" };
            title.Controls.Add(new System.Web.UI.LiteralControl("Appointment Information"));
            mainBoard.Controls.Add(title);

            var description = new Panel { CssClass = "description" };
            mainBoard.Controls.Add(description);

            var chart = LabelContentHelper("Chart #", Encode(apptDetail.Chart));
            description.Controls.Add(chart);

            description.Controls.Add(new Panel { CssClass = "clear" });

            var name = LabelContentHelper("Name", Encode(FormatService.GetFullNamePreferred(apptDetail.FirstName, apptDetail.LastName, apptDetail.PreferredName, NameFormatType.LastName)));
            description.Controls.Add(name);
            description.Controls.Add(new Panel { CssClass = "clear" });

            var groupA = new Panel { CssClass = "group" };

            var pFirstLast = "";
            var p2LastFirst = "";
            if (!string.IsNullOrEmpty(apptDetail.Provider))
            {
                pFirstLast = FormatService.GetFullName(apptDetail.P1FirstName, apptDetail.P1LastName,
                    apptDetail.Provider, NameFormatType.LastName);

                if (!string.IsNullOrEmpty(apptDetail.P1Group))
                    pFirstLast = pFirstLast + ": " + apptDetail.P1Group;
            }

            var provider = LabelContentHelper("Provider", Encode(pFirstLast), "span");
            groupA.Controls.Add(provider);
            groupA.Controls.Add(new Panel { CssClass = "clear" });

            // The second provider line, and its clearing panel, appear only when Provider2 has a
            // value.
            if (!string.IsNullOrEmpty(apptDetail.Provider2))
            {
                p2LastFirst = FormatService.GetFullName(apptDetail.P2FirstName, apptDetail.P2LastName,
                    apptDetail.Provider2, NameFormatType.LastName);

                if (!string.IsNullOrEmpty(apptDetail.P2Group))
                    p2LastFirst = p2LastFirst + ": " + apptDetail.P2Group;

                var pro2 = LabelContentHelper("2nd Provider", Encode(p2LastFirst), "span");
                groupA.Controls.Add(pro2);
                groupA.Controls.Add(new Panel { CssClass = "clear" });
            }

            description.Controls.Add(groupA);

            description.Controls.Add(new Panel { CssClass = "clear" });

            var groupB = new Panel { CssClass = "group" };

            var code = LabelContentHelper("Appt. Code", Encode(apptDetail.ApptCode + " - " + apptDetail.ApptCodeName));
            groupB.Controls.Add(code);
            groupB.Controls.Add(new Panel { CssClass = "clear" });


            // Time is read as minutes after the start of Date and must lie from 0 to 1440. Outside
            // that range, or without a date, neither Date nor Time is shown. Example: Time 570 and
            // Duration 30 give 9:30 AM - 10:00 AM.
            if (apptDetail.Date != null && (apptDetail.Time >= 0 && apptDetail.Time <= 1440))
            {
                var date = apptDetail.Date.Value;
                var end = apptDetail.Date.Value;

                date = date.AddMinutes(apptDetail.Time);
                // The end time is counted from the same start of day, so a span past midnight
                // still shows only clock times, with no date change.
                end = end.AddMinutes(apptDetail.Time + apptDetail.Duration);
                var apptDate = LabelContentHelper("Date", date.ToString("MMM d, yyyy"));
                var time = LabelContentHelper("Time", date.ToString("h:mm tt") + " - " + end.ToString("h:mm tt"));
                groupB.Controls.Add(apptDate);
                groupB.Controls.Add(time);
                groupB.Controls.Add(new Panel { CssClass = "clear" });

            }

            description.Controls.Add(groupB);

            var groupC = new Panel { CssClass = "group" };

            var clinic = LabelContentHelper("Clinic", Encode(apptDetail.ClinicName));
            var chair = LabelContentHelper("Chair", Encode(apptDetail.ChairName));

            groupC.Controls.Add(clinic);
            groupC.Controls.Add(new Panel { CssClass = "clear" });
            groupC.Controls.Add(chair);
            groupC.Controls.Add(new Panel { CssClass = "clear" });

            description.Controls.Add(groupC);

            var groupD = new Panel { CssClass = "group" };
            var titleReason = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            titleReason.Attributes["class"] = "bold text floatLeft";
            titleReason.InnerHtml = "Reason: ";
            groupD.Controls.Add(titleReason);

            groupD.Controls.Add(new Panel { CssClass = "clear" });

            // The reason is encoded, then set as InnerHtml, so its text displays literally.
            var reason = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            reason.Attributes["class"] = "reason floatLeft";
            reason.InnerHtml = Encode(apptDetail.Reason);
            groupD.Controls.Add(reason);
            groupD.Controls.Add(new Panel { CssClass = "clear" });
            description.Controls.Add(groupD);

            var numerator = new Panel { CssClass = "floatRight" };

            // Flag here is a bool, while the other popups compare a number with zero. The markup
            // for both outcomes is the same.
            if (!apptDetail.Flag)
            {
                numerator.Controls.Add(LabelContentHelper("In Numerator", "No"));
            }
            else
            {
                var checkbox = new Panel();
                var numeratorTitle = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                numeratorTitle.Attributes["class"] = "bold text floatLeft";
                numeratorTitle.InnerHtml = "In Numerator: ";
                checkbox.Controls.Add(numeratorTitle);
                var checkBoxDiv = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                checkBoxDiv.Attributes["class"] = "floatLeft text yes";
                checkBoxDiv.InnerHtml = "Yes";
                checkbox.Controls.Add(checkBoxDiv);
                numerator.Controls.Add(checkbox);
            }

            description.Controls.Add(numerator);

            return mainBoard;
        }

        /// <summary>
        /// Lays out one label and value pair as two floated elements of the given tag, div by
        /// default or span for provider lines. The label gets the bold class. Both strings go into
        /// InnerHtml unencoded, so callers encode any user text, as the popups do through Encode.
        /// </summary>
        public static Panel LabelContentHelper(string labelText, string contentText, string type = "div")
        {
            var panel = new Panel();
            var titleReason = new System.Web.UI.HtmlControls.HtmlGenericControl(type);
            titleReason.Attributes["class"] = "bold text floatLeft";
            titleReason.InnerHtml = labelText + ": ";
            panel.Controls.Add(titleReason);

            var content = new System.Web.UI.HtmlControls.HtmlGenericControl(type);
            content.Attributes["class"] = "floatLeft text";
            content.InnerHtml = contentText;
            panel.Controls.Add(content);

            return panel;
        }

        /// <summary>
        /// Wraps HttpUtility.HtmlEncode so that field text placed into InnerHtml shows as text, not
        /// markup.
        /// </summary>
        private static string Encode(string text)
        {
            return System.Web.HttpUtility.HtmlEncode(text);
        }

        /// <summary>
        /// The terminal whose name prefixes this site's session keys, as the members below use it.
        /// </summary>
        protected CommonLib.Enum.TerminalName TerminalName
        {
            get { return CommonLib.Enum.TerminalName.MUDashboard; }
        }

        /// <summary>
        /// The provider whose data the pages show, shared across requests in session.
        /// AuthenticatePage may set it, and pages can replace it. It reads as null when no provider
        /// has been chosen.
        /// </summary>
        protected WebUserLib.DataTransferObject.WebUserDto CurrentProvider
        {
            get 
            {
                return (WebUserLib.DataTransferObject.WebUserDto)Session[CommonLib.Enum.TerminalName.MUDashboard + "CurrentProvider"];
            }
            set { Session[CommonLib.Enum.TerminalName.MUDashboard + "CurrentProvider"] = value; }
        }

        /// <summary>
        /// The cast needs the entry that AuthenticatePage writes on a first load. With no entry in
        /// session, unboxing null to bool throws instead of returning false.
        /// </summary>
        protected bool IsCoordinator
        {
            get
            {
                return (bool)Session[CommonLib.Enum.TerminalName.MUDashboard + "MUCoordinator"];
            }
        }
        /// <summary>
        /// The reporting year chosen by the user, stored in session under the Year key and shared
        /// by all pages of this terminal.
        /// </summary>
        protected MRYear MRYear
        {
            get { return (MRYear)Session[CommonLib.Enum.TerminalName.MUDashboard + "Year"]; }
            set { Session[CommonLib.Enum.TerminalName.MUDashboard + "Year"] = value; }
        }

        /// <summary>
        /// Returns the calendar year in which the reporting period begins. A period starting in
        /// March of a year gives that year. With no start date the result is 0.
        /// </summary>
        protected int GetCQMYear(MRYear mrYear)
        {
            var year = 0;
            if (mrYear.DateFrom.HasValue)
                year = mrYear.DateFrom.Value.Year;

            return year;
        }

        /// <summary>
        /// Builds the hidden popup panel for a lab entry with chart number, name, date,
        /// description, approver and numerator marker. A fresh GUID serves as its id, so every
        /// popup built is distinct.
        /// </summary>
        public static Panel CreateLabPopup(Classes.Labs labs)
        {
            var mainBoard = new Panel { CssClass = "hidden", ID = Guid.NewGuid().ToString() };

            var title = new Panel { CssClass = "title" };
            title.Controls.Add(new System.Web.UI.LiteralControl("Detail Information"));
            mainBoard.Controls.Add(title);

            var description = new Panel { CssClass = "description" };
            mainBoard.Controls.Add(description);

            var chart = LabelContentHelper("Chart #", Encode(labs.Patient.Chart));
            description.Controls.Add(chart);

            description.Controls.Add(new Panel { CssClass = "clear" });

            var name = LabelContentHelper("Name", Encode(FormatService.GetFullNamePreferred(labs.Patient.FirstName, labs.Patient.LastName, labs.Patient.PreferredName, NameFormatType.LastName)));
            description.Controls.Add(name);
            description.Controls.Add(new Panel { CssClass = "clear" });

            var groupA = new Panel { CssClass = "group" };
            description.Controls.Add(groupA);

            var providerName = "";
            if (!string.IsNullOrEmpty(labs.Provider))
            {
                providerName = FormatService.GetFullName(labs.PFirstName, labs.PLastName,
                    labs.Provider, NameFormatType.LastName);

                if (!string.IsNullOrEmpty(labs.PGroup))
                    providerName = providerName + ": " + labs.PGroup;
            }
            description.Controls.Add(new Panel { CssClass = "clear" });

            var groupB = new Panel { CssClass = "group" };
            description.Controls.Add(groupB);

            // As in the prescription popup, a missing date shows the DateTime default of Jan 1,
            // 0001.
            var date = LabelContentHelper("Date", labs.Date.GetValueOrDefault().ToString("MMM d, yyyy"));
            groupB.Controls.Add(date);

            groupB.Controls.Add(new Panel { CssClass = "clear" });

            var desc = LabelContentHelper("Description", Encode(labs.Description));
            groupB.Controls.Add(desc);
            groupB.Controls.Add(new Panel { CssClass = "clear" });

            groupB.Controls.Add(new Panel { CssClass = "clear" });

            description.Controls.Add(new Panel { CssClass = "clear" });

            var groupC = new Panel { CssClass = "group" };

            var approvedBy = LabelContentHelper("Approved by", Encode(FormatService.GetFullName(labs.ApprFirst,
                labs.ApprLast, NameFormatType.LastName)));


            groupC.Controls.Add(approvedBy);
            groupC.Controls.Add(new Panel { CssClass = "clear" });
            description.Controls.Add(groupC);
            groupC.Controls.Add(new Panel { CssClass = "clear" });

            description.Controls.Add(new Panel { CssClass = "clear" });

            var numerator = new Panel { CssClass = "floatRight" };

            // A zero flag means the lab is not counted in the numerator. Any other value shows the
            // Yes marker.
            if (labs.Flag == 0)
                numerator.Controls.Add(LabelContentHelper("In Numerator", "No"));
            else
            {
                var checkbox = new Panel();
                var numeratorTitle = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                numeratorTitle.Attributes["class"] = "bold text floatLeft";
                numeratorTitle.InnerHtml = "In Numerator: ";
                checkbox.Controls.Add(numeratorTitle);
                var checkBoxDiv = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                checkBoxDiv.Attributes["class"] = "floatLeft text yes";
                checkBoxDiv.InnerHtml = "Yes";
                checkbox.Controls.Add(checkBoxDiv);
                numerator.Controls.Add(checkbox);
            }

            description.Controls.Add(numerator);

            return mainBoard;
        }

        /// <summary>
        /// A package setting kept in session under the MuProcedurePackage key, so it survives
        /// postbacks and page changes within the session. Reading it before anything has been
        /// stored gives whatever the cast makes of a missing entry.
        /// </summary>
        protected MUPackageSetting MuProcedurePackage
        {
            get
            {
                return (MUPackageSetting)Session[CommonLib.Enum.TerminalName.MUDashboard + "MuProcedurePackage"];
            }
            set { Session[CommonLib.Enum.TerminalName.MUDashboard + "MuProcedurePackage"] = value; }
        }
    }
}
