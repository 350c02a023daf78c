/*
 * Two ASP.NET user controls that, on page load, read one row through GUIRepository, copy it into a
 * plain detail object and fill labels in a side table. AppointmentDetailControl needs UserId set.
 * A nonzero AppointmentId loads that appointment, including the name of the user who started the
 * check. Otherwise it loads the appointment reached through the user id and shows fewer rows. Text
 * is trimmed to a width that shrinks when a patient picture exists, then HTML-encoded, and rows
 * are shown or hidden by ortho flag, chair state and mode. UserDetailControl runs the same user
 * query and shows only the station. Both throw when UserId is zero, so the properties must be set
 * before Page_Load runs.
 */
using System;
using System.Drawing;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using WebString = FacultyModule.Code.Classes.WebString;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Enums;
using FacultyModule.Code.Services;
using Image = System.Web.UI.WebControls.Image;
using Provider = FacultyModule.Code.Classes.Provider;

namespace FacultyModule.Controls
{
    /// <summary>
    /// Side panel showing one appointment's details, or the appointment tied to a user when
    /// AppointmentId is left at 0.
    /// </summary>
    public class AppointmentDetailControl : UserControl
    {
        /// <summary>
        /// Character widths passed to the trimming helpers. The short width is used when a patient
        /// picture is shown beside the text, so 25 characters are allowed instead of 38.
        /// </summary>
        private const int STRING_SHORT_WIDTH = 25;
        private const int STRING_LONG_WIDTH = 38;
        private readonly GUIRepository _gr = new GUIRepository();
        private readonly GeneralFunction _gf = new GeneralFunction();

        #region Controls

        protected Panel Container;
        protected Panel SideTitle;
        protected Label TitleLabel;
        protected Table SideTable;
        protected TableRow NameRow;
        protected TableCell NameCell1;
        protected TableCell NameCell2;
        protected Label NameLabel;
        protected TableRow ChartRow;
        protected TableCell ChartCell1;
        protected TableCell ChartCell2;
        protected Label ChartLabel;
        protected TableRow CodeRow;
        protected TableCell CodeCell1;
        protected TableCell CodeCell2;
        protected Label CodeLabel;
        protected TableRow StageRow;
        protected TableCell StageCell1;
        protected TableCell StageCell2;
        protected Label StageLabel;
        protected TableRow SecondaryProviderRow;
        protected TableCell SecondaryProviderCell1;
        protected TableCell SecondaryProviderCell2;
        protected Label SecondaryProviderLabel;
        protected TableRow ClinicRow;
        protected TableCell ClinicCell1;
        protected TableCell ClinicCell2;
        protected Label ClinicLabel;
        protected TableRow ChairRow;
        protected TableCell ChairCell1;
        protected TableCell ChairCell2;
        protected Label ChairLabel;
        protected TableRow ChairStateRow;
        protected TableCell ChairStateCell1;
        protected TableCell ChairStateCell2;
        protected Label ChairStateLabel;
        protected Image ChairStateImage;
        protected TableRow ConfirmRow;
        protected TableCell ConfirmCell1;
        protected TableCell ConfirmCell2;
        protected Label ConfirmLabel;
        protected TableRow TypeRow;
        protected TableCell TypeCell1;
        protected TableCell TypeCell2;
        protected Label TypeLabel;
        protected TableRow DateRow;
        protected TableCell DateCell1;
        protected TableCell DateCell2;
        protected Label DateLabel;
        protected TableRow TimeRow;
        protected TableCell TimeCell1;
        protected TableCell TimeCell2;
        protected Label TimeLabel;
        protected TableRow BookedRow;
        protected TableCell BookedCell1;
        protected TableCell BookedCell2;
        protected Label BookedLabel;
        protected TableRow StartCheckUserRow;
        protected TableCell StartCheckUserCell1;
        protected TableCell StartCheckUserCell2;
        protected Label StartCheckUserLabel;
        protected TableRow StartCheckTimeRow;
        protected TableCell StartCheckTimeCell1;
        protected TableCell StartCheckTimeCell2;
        protected Label StartCheckTimeLabel;
        protected TableRow DisciplineRow;
        protected TableCell DisciplineCell1;
        protected TableCell DisciplineCell2;
        protected Label DisciplineLabel;
        protected TableRow ReasonRow;
        protected TableCell ReasonCell1;
        protected TableCell ReasonCell2;
        protected Panel ReasonPanel;
        protected Panel UserImage;

        #endregion Controls

        #region Property

        /// <summary>
        /// Required: LoadData throws when it is still 0.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 0 selects user mode, which loads through the user id and hides the chair state, confirm,
        /// type and start-check rows. Any other value loads that appointment directly.
        /// </summary>
        public int AppointmentId { get; set; }
        /// <summary>
        /// Written unencoded into the onclick attribute of the VIEW link after the reason text, so
        /// it must already be valid in that attribute.
        /// </summary>
        public string OpenReasonScript { get; set; }
        /// <summary>
        /// Win32 color value given to ColorTranslator.FromWin32. The value -1 hides the chair state
        /// row.
        /// </summary>
        public int ChairStateColor { get; set; }
        /// <summary>
        /// A null, empty or whitespace-only value also hides the chair state row.
        /// </summary>
        public string ChairStateDesc { get; set; }
        public NameFormatType NameFormat { get; set; }
        /// <summary>
        /// Set by LoadData on every load, including to null when no single matching row was found,
        /// so callers can tell that nothing was loaded.
        /// </summary>
        public AppointmentDetail AppointmentDetail { get; private set; }

        #endregion Property

        #region Event

        /// <summary>
        /// Data must be loaded before UpdateStyle, though UpdateStyle only touches row alignment.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadData();
            UpdateStyle();
        }

        #endregion Event

        #region Method

        /// <summary>
        /// Picks the lookup by mode, then formats each field and writes the HTML-encoded values
        /// into the labels. It then sets row visibility and adds the patient picture when one
        /// exists. When the lookup returns null, no label is touched.
        /// </summary>
        private void LoadData()
        {
            if (UserId == 0)
            {
                throw new Exception("Incomplete Setup");
            }

            // Exactly one source is queried: the appointment id when it is nonzero, otherwise the
            // user id.
            var appointmentDetail = AppointmentId == 0 ? GetAppointmentDetailWithUserId(UserId) : GetAppointmentDetailWithAppointmentId(AppointmentId);
            AppointmentDetail = appointmentDetail;
            if (appointmentDetail != null)
            {
                // The picture check is made before any trimming because it decides the width every
                // trimmed name uses.
                var imageExist = CheckImageExist(appointmentDetail.PatientId);
                var width = imageExist ? STRING_SHORT_WIDTH : STRING_LONG_WIDTH;
                // Status is only consulted in user mode. In appointment mode the title is fixed.
                var title = GetAppointmentTitle(AppointmentId, appointmentDetail.Status);
                var personName = FormatService.GetTrimmedFullName(appointmentDetail.PatientFirstName, appointmentDetail.PatientLastName, appointmentDetail.PatientAgeSex, width, NameFormat);
                // With ShowProviderCode on, the overload that takes the assistant code is used.
                // Without it, only first and last names go to the formatter. The same choice is
                // made for the start-check user on the next line.
                var secondaryProvider = Settings.General.ShowProviderCode ? FormatService.GetTrimmedFullName(appointmentDetail.AssistantFirstName, appointmentDetail.AssistantLastName, appointmentDetail.AssistantCode, width, NameFormat) : FormatService.GetTrimmedFullName(appointmentDetail.AssistantFirstName, appointmentDetail.AssistantLastName, width, NameFormat);
                var startCheckUser = Settings.General.ShowProviderCode ? FormatService.GetTrimmedFullName(appointmentDetail.StartCheckUserFirstName, appointmentDetail.StartCheckUserLastName, appointmentDetail.StartCheckUserCode, width, NameFormat) : FormatService.GetTrimmedFullName(appointmentDetail.StartCheckUserFirstName, appointmentDetail.StartCheckUserLastName, width, NameFormat);
                var code = WebString.TrimText(appointmentDetail.Code, width);
                // The stage line always uses the long width of 38, even when a picture narrows the
                // other fields.
                var stage = WebString.TrimText(appointmentDetail.OrthoStageCode + " - " + appointmentDetail.OrthoStageDesc, STRING_LONG_WIDTH);
                var clinic = WebString.TrimText(appointmentDetail.Clinic, width);
                var discipline = WebString.TrimText(appointmentDetail.Discipline, width);
                // Line breaks are flattened to spaces so the text can be rewrapped into at most
                // two display lines below.
                var reason = appointmentDetail.Reason.Trim().Replace("\n", " ").Replace("\r", "");
                if (!string.IsNullOrEmpty(reason))
                {
                    // The reason is split by TrimText with width 38, a limit of 2 lines, and the
                    // text " XVIEWXX". Each returned line is HTML-encoded and joined with <br />.
                    // The last 7 characters of the result are then cut off and replaced by the
                    // VIEW link.
                    var lines = WebString.TrimText(reason, " XVIEWXX", STRING_LONG_WIDTH, 2);
                    var sb = new StringBuilder();
                    foreach (string line in lines)
                    {
                        var lastLine = line == lines[lines.Count - 1];
                        sb.Append(Server.HtmlEncode(line));
                        if (!lastLine)
                        {
                            sb.Append("<br />");
                        }
                        // Reassigned on every pass, so after the loop it holds the full joined
                        // text.
                        reason = sb.ToString();
                    }
                    // Only the link markup is added here. The reason lines were already encoded in
                    // the loop, which is why the result is later added as a literal without
                    // encoding it again.
                    reason = reason.Substring(0, reason.Length - 7) + " <a href=\"#\" onclick=\"" + OpenReasonScript + "\" class=\"ReasonLink\">VIEW</a>";
                }

                var confirm = appointmentDetail.IsConfirmed ? "Yes" : "No";
                var type = WebFormat.GetEnumDescription(appointmentDetail.Type);
                // An empty value or the string "0" means no start-check time, and the label is
                // left blank. Any other value is reformatted by ConvertTime.
                var startCheckTime = (!string.IsNullOrEmpty(appointmentDetail.StartCheckTime) && appointmentDetail.StartCheckTime != "0") ? _gf.ConvertTime(appointmentDetail.StartCheckTime) : "";

                // Every label value passes through HtmlEncode. Provider names were HTML-decoded
                // when loaded, so they are not encoded twice.
                TitleLabel.Text = Server.HtmlEncode(title);
                NameLabel.Text = Server.HtmlEncode(personName);
                ChartLabel.Text = Server.HtmlEncode(appointmentDetail.PatientChart);
                CodeLabel.Text = Server.HtmlEncode(code);
                StageLabel.Text = Server.HtmlEncode(stage);
                ClinicLabel.Text = Server.HtmlEncode(clinic);
                ChairLabel.Text = Server.HtmlEncode(appointmentDetail.Chair);
                DateLabel.Text = Server.HtmlEncode(appointmentDetail.Date);
                TimeLabel.Text = Server.HtmlEncode(appointmentDetail.Time);
                BookedLabel.Text = Server.HtmlEncode(appointmentDetail.BookedDate);
                DisciplineLabel.Text = Server.HtmlEncode(discipline);
                ConfirmLabel.Text = Server.HtmlEncode(confirm);
                TypeLabel.Text = Server.HtmlEncode(type);
                StartCheckUserLabel.Text = Server.HtmlEncode(startCheckUser);
                StartCheckTimeLabel.Text = Server.HtmlEncode(startCheckTime);

                ReasonPanel.Controls.Add(new LiteralControl(reason));

                // The secondary provider row appears only when the formatted assistant name is not
                // empty.
                if (!string.IsNullOrEmpty(secondaryProvider))
                {
                    SecondaryProviderLabel.Text = Server.HtmlEncode(secondaryProvider);
                    SecondaryProviderRow.Visible = true;
                }
                else
                {
                    SecondaryProviderRow.Visible = false;
                }

                // The swatch is drawn only when a color is given (not -1) and the description has
                // non-space text.
                if (ChairStateColor != -1 && !string.IsNullOrEmpty(ChairStateDesc) && !string.IsNullOrEmpty(ChairStateDesc.Trim()))
                {
                    // FromWin32 reads the int as 0x00BBGGRR. For example, 255 gives pure red and
                    // 0xFF0000 gives pure blue.
                    var color = ColorTranslator.FromWin32(ChairStateColor);
                    // The image is styled as a 15x20 px block filled with the state color.
                    var style = "background-color:" + _gf.ColorToHex(color) + "; height:20px; width:15px; vertical-align:middle; ";
                    ChairStateLabel.Text = Server.HtmlEncode(ChairStateDesc);
                    ChairStateImage.Attributes.Add("style", style);
                    ChairStateRow.Visible = true;
                }
                else
                {
                    ChairStateRow.Visible = false;
                }

                // Ortho appointments show the stage line in place of the code line, and all others
                // show the code. Exactly one of the two rows is visible.
                if (appointmentDetail.IsOrtho)
                {
                    CodeRow.Visible = false;
                    StageRow.Visible = true;
                }
                else
                {
                    CodeRow.Visible = true;
                    StageRow.Visible = false;
                }

                // This block runs after the chair-state check, so its ChairStateRow setting is the
                // one that takes effect in both modes.
                if (AppointmentId == 0)
                {
                    ChairStateRow.Visible = false;
                    ConfirmRow.Visible = false;
                    TypeRow.Visible = false;
                    StartCheckUserRow.Visible = false;
                    StartCheckTimeRow.Visible = false;
                }
                else
                {
                    ChairStateRow.Visible = true;
                    ConfirmRow.Visible = true;
                    TypeRow.Visible = true;
                    StartCheckUserRow.Visible = true;
                    StartCheckTimeRow.Visible = true;
                }

                // The picture is served by ImageReader.aspx for this patient id at 100 px height.
                // Because the picture exists, the text fields above were trimmed to the short
                // width.
                if (imageExist)
                {
                    var image = new Image { ImageUrl = "~/Common/ImageReader.aspx?ID=" + appointmentDetail.PatientId + "&Type=Patient", Height = Unit.Pixel(100) };
                    UserImage.Controls.Add(image);
                    UserImage.Visible = true;
                }
            }
        }

        /// <summary>
        /// Aligns every row of the side table to the top, so multi-line values such as the two-line
        /// reason line up with their captions.
        /// </summary>
        private void UpdateStyle()
        {
            foreach (TableRow row in SideTable.Rows)
            {
                row.VerticalAlign = VerticalAlign.Top;
            }
        }

        /// <summary>
        /// The repository returns a count, and any positive count means a picture exists.
        /// </summary>
        private bool CheckImageExist(int patientId)
        {
            var count = _gr.CheckPatientPicture(patientId);
            return count > 0;
        }

        /// <summary>
        /// Returns null unless the result has exactly one table with exactly one row. Zero rows or
        /// duplicate rows both give null.
        /// </summary>
        private AppointmentDetail GetAppointmentDetailWithAppointmentId(int appointmentId)
        {
            var ds = _gr.GetApptTabDetail(appointmentId);
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                var row = ds.Tables[0].Rows[0];
                // Type is parsed from the text in APPTTYPE, and Status is fixed to No because
                // appointment mode never uses it for the title.
                var vm = new AppointmentDetail
                {
                    Type = GetAppointmentType(WebConvert.ToString(row["APPTTYPE"])),
                    IsConfirmed = WebConvert.ToString(row["APPTCONFIRMED"]) == "Yes",
                    Status = AppointmentStatus.No,
                    Code = WebConvert.ToString(row["APPTCODE"]),
                    Clinic = WebConvert.ToString(row["APPTCLINIC"]),
                    Chair = WebConvert.ToString(row["APPTCHAIR"]),
                    Date = WebConvert.ToString(row["APPTDATE"]),
                    Time = WebConvert.ToString(row["APPTTIME"]),
                    BookedDate = WebConvert.ToString(row["APPTBOOKDATE"]),
                    Discipline = WebConvert.ToString(row["APPTDISCIPLINE"]),
                    Reason = WebConvert.ToString(row["APPTREASON"]),
                    IsOrtho = WebConvert.ToBoolean(row["APPTISORTHO"]),
                    OrthoStageCode = WebConvert.ToString(row["APPTORTHOSTAGE"]),
                    OrthoStageDesc = WebConvert.ToString(row["APPTORTHOSTAGEDESC"]),
                    StartCheckUserId = WebConvert.ToInt(row["APPTSTARTCHECKUSER"]),
                    StartCheckTime = WebConvert.ToString(row["APPTSTARTCHECKTIME"]),
                    AssistantFirstName = WebConvert.ToString(row["ASSFIRST"]),
                    AssistantLastName = WebConvert.ToString(row["ASSLAST"]),
                    AssistantCode = WebConvert.ToString(row["ASSCODE"]).Trim(),
                    PatientId = WebConvert.ToInt(row["PTID"]),
                    PatientFirstName = WebConvert.ToString(row["PTFIRST"]),
                    PatientLastName = WebConvert.ToString(row["PTLAST"]),
                    PatientChart = WebConvert.ToString(row["PTCHART"]),
                    PatientAgeSex = WebConvert.ToString(row["PTAGESEX"])
                };

                // A start-check user id of 0 means none, and the name fields stay unset. Otherwise
                // the id is looked up as a provider first. Only when no provider with a non-empty
                // code is found is it looked up as an instructor, whose Producer value serves as
                // the code.
                if (vm.StartCheckUserId != 0)
                {
                    var okProvider = _gr.GetProvDetail(vm.StartCheckUserId);
                    if (okProvider != null && !string.IsNullOrEmpty(okProvider.Code))
                    {
                        // Names are HTML-decoded here because LoadData encodes them again before
                        // display.
                        vm.StartCheckUserFirstName = Server.HtmlDecode(okProvider.FirstName);
                        vm.StartCheckUserLastName = Server.HtmlDecode(okProvider.LastName);
                        vm.StartCheckUserCode = Server.HtmlDecode(okProvider.Code);
                    }
                    else
                    {
                        var okInstructor = _gr.GetInstructorDetail(vm.StartCheckUserId);
                        vm.StartCheckUserFirstName = Server.HtmlDecode(okInstructor.FirstName);
                        vm.StartCheckUserLastName = Server.HtmlDecode(okInstructor.LastName);
                        vm.StartCheckUserCode = Server.HtmlDecode(okInstructor.Producer);
                    }
                }

                return vm;
            }

            return null;
        }

        /// <summary>
        /// User-mode lookup using the same one-table, one-row rule. APPTTYPE is read as an integer
        /// and cast to AppointmentStatus, and it drives the title. The assistant, start-check, type
        /// and confirm fields are not filled.
        /// </summary>
        private AppointmentDetail GetAppointmentDetailWithUserId(int userId)
        {
            var ds = _gr.GetProvTabDetail(userId);
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                var row = ds.Tables[0].Rows[0];
                var vm = new AppointmentDetail
                {
                    Status = (AppointmentStatus)WebConvert.ToInt(row["APPTTYPE"]),
                    Code = WebConvert.ToString(row["APPTCODE"]),
                    Clinic = WebConvert.ToString(row["APPTCLINIC"]),
                    Chair = WebConvert.ToString(row["APPTCHAIR"]),
                    Date = WebConvert.ToString(row["APPTDATE"]),
                    Time = WebConvert.ToString(row["APPTTIME"]),
                    BookedDate = WebConvert.ToString(row["APPTBOOKDATE"]),
                    Discipline = WebConvert.ToString(row["APPTDISCIPLINE"]),
                    Reason = WebConvert.ToString(row["APPTREASON"]),
                    IsOrtho = WebConvert.ToBoolean(row["APPTISORTHO"]),
                    OrthoStageCode = WebConvert.ToString(row["APPTORTHOSTAGE"]),
                    OrthoStageDesc = WebConvert.ToString(row["APPTORTHOSTAGEDESC"]),
                    PatientId = WebConvert.ToInt(row["PTID"]),
                    PatientFirstName = WebConvert.ToString(row["PTFIRST"]),
                    PatientLastName = WebConvert.ToString(row["PTLAST"]),
                    PatientChart = WebConvert.ToString(row["PTCHART"]),
                    PatientAgeSex = WebConvert.ToString(row["PTAGESEX"])
                };

                return vm;
            }

            return null;
        }

        /// <summary>
        /// Appointment mode always gets the generic title. In user mode the status picks the title,
        /// for example Future gives "Next Appointment:". Any unlisted status, including No, gives
        /// "No Appointment".
        /// </summary>
        private string GetAppointmentTitle(int appointmentId, AppointmentStatus status)
        {
            if (appointmentId != 0)
            {
                return "Appointment Details:";
            }
            switch (status)
            {
                case AppointmentStatus.Current:
                    return "Current Appointment:";

                case AppointmentStatus.Future:
                    return "Next Appointment:";

                case AppointmentStatus.Past:
                    return "Previous Appointment:";

                default:
                    return "No Appointment";
            }
        }

        /// <summary>
        /// Maps the status text to AppointmentType by exact, case-sensitive match, for example
        /// "Checked In" gives CheckedIn. Any other text, including empty, gives None.
        /// </summary>
        private AppointmentType GetAppointmentType(string type)
        {
            switch (type)
            {
                case "Active":

                    return AppointmentType.Active;

                case "Checked In":

                    return AppointmentType.CheckedIn;

                case "Checked Out":

                    return AppointmentType.CheckedOut;

                case "Pending":

                    return AppointmentType.Pending;

                case "Rescheduled":

                    return AppointmentType.Rescheduled;

                case "Failed":

                    return AppointmentType.Failed;

                case "Cancelled":

                    return AppointmentType.Cancelled;

                case "Deleted":

                    return AppointmentType.Deleted;

                case "Requested":

                    return AppointmentType.Requested;

                case "Ortho":

                    return AppointmentType.Ortho;

                case "Planned":

                    return AppointmentType.Planned;

                default:
                    return AppointmentType.None;
            }
        }

        #endregion Method
    }

    /// <summary>
    /// Holds the fields read from one appointment row. Dates and times are kept as the strings the
    /// query returned, and no formatting is applied here.
    /// </summary>
    public class AppointmentDetail
    {
        #region Property

        public AppointmentType Type { get; set; }
        public bool IsConfirmed { get; set; }
        public AppointmentStatus Status { get; set; }
        public string Code { get; set; }
        public string Clinic { get; set; }
        public string Chair { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string BookedDate { get; set; }
        public string Discipline { get; set; }
        public string Reason { get; set; }
        public bool IsOrtho { get; set; }
        public string OrthoStageCode { get; set; }
        public string OrthoStageDesc { get; set; }
        public int StartCheckUserId { get; set; }
        public string StartCheckUserFirstName { get; set; }
        public string StartCheckUserLastName { get; set; }
        public string StartCheckUserCode { get; set; }
        public string StartCheckTime { get; set; }
        public string AssistantFirstName { get; set; }
        public string AssistantLastName { get; set; }
        public string AssistantCode { get; set; }
        public int PatientId { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientLastName { get; set; }
        public string PatientChart { get; set; }
        public string PatientAgeSex { get; set; }

        #endregion Property
    }


    /// <summary>
    /// Side panel showing only the station of the user given by UserId.
    /// </summary>
    public class UserDetailControl : UserControl
    {
        /// <summary>
        /// Width in characters passed to TrimText for the station.
        /// </summary>
        private const int STRING_LONG_WIDTH = 33;
        private readonly GUIRepository _gr = new GUIRepository();

        #region Controls

        protected Panel Container;
        protected Panel SideTitle;
        protected Label TitleLabel;
        protected Table SideTable;
        protected TableRow StationRow;
        protected TableCell StationCell1;
        protected TableCell StationCell2;
        protected Label StationLabel;

        #endregion Controls

        #region Property

        public int UserId { get; set; }

        #endregion Property

        #region Event

        protected void Page_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        #endregion Event

        #region Method

        /// <summary>
        /// Throws when UserId is 0. When no single row is found, the label is left unchanged.
        /// </summary>
        private void LoadData()
        {
            if (UserId == 0)
            {
                throw new Exception("Incomplete Setup");
            }

            var userDetail = GetUserDetail();
            if (userDetail != null)
            {
                // A null or empty station shows the fixed text "- Not Available -". Otherwise the
                // station is trimmed to 33 characters.
                var station = !string.IsNullOrEmpty(userDetail.Station) ? WebString.TrimText(userDetail.Station, STRING_LONG_WIDTH) : "- Not Available -";
                StationLabel.Text = Server.HtmlEncode(station);
            }
        }

        /// <summary>
        /// Uses the same GetProvTabDetail query as the appointment control's user mode, but reads
        /// the provider and station columns. Null is returned unless there is exactly one table
        /// with one row.
        /// </summary>
        private UserDetail GetUserDetail()
        {
            var ds = _gr.GetProvTabDetail(UserId);
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                var row = ds.Tables[0].Rows[0];
                return new UserDetail
                {
                    FirstName = WebConvert.ToString(row["PROVIDERFIRST"]),
                    LastName = WebConvert.ToString(row["PROVIDERLAST"]),
                    Station = WebConvert.ToString(row["STATION"])
                };

            }
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Holds the provider name and station from one row. Only Station is displayed by
    /// UserDetailControl.
    /// </summary>
    public class UserDetail
    {
        #region Property

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Station { get; set; }

        #endregion Property
    }
}
