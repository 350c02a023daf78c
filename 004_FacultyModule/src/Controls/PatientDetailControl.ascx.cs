/*
 * Renders one patient's details into a side table of labels. Page_Load turns UserId into
 * PatientId, LoadData reads a single data row into a PatientDetail, and UpdateStyle then
 * top-aligns every table row. Text fields are trimmed to a width that depends on whether the
 * repository reports a stored picture, then HTML-encoded and written to their labels. When a
 * picture exists it is added as an image pointing at the common image reader, and the same picture
 * check decides which CSS class the description cells get. PatientDetail and PhoneNumber are plain
 * holders that GetPatientDetail fills and LoadData reads back.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using WebString = FacultyModule.Code.Classes.WebString;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Dto;
using FacultyModule.Code.Enums;
using FacultyModule.Code.Services;

namespace FacultyModule.Controls
{
    public partial class PatientDetailControl : UserControl
    {
        /// <summary>
        /// One repository instance per control, shared by the patient id, picture, detail and
        /// language lookups.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        private const int STRING_SHORT_WIDTH = 25;
        private const int STRING_LONG_WIDTH = 38;

        /// <summary>
        /// Set by the host before load; LoadData throws "Incomplete Setup" when it is still 0.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// Filled in Page_Load from UserId and used as the key for the detail query and the picture
        /// URL.
        /// </summary>
        public int PatientId { get; private set; }
        public NameFormatType NameFormat { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Must run before LoadData, because GetPatientDetail and the image URL both read
            // PatientId.
            PatientId = _gr.GetiUserPatientId(UserId);

            LoadData();
            UpdateStyle();
        }

        private void LoadData()
        {
            if (UserId == 0)
            {
                throw new Exception("Incomplete Setup");
            }

            // When the query does not return exactly one row, detail is null and every label keeps
            // its markup default.
            var detail = GetPatientDetail();

            if (detail != null)
            {
                var hasImage = CheckImageExist(PatientId);
                // Example: with a picture each field is trimmed to 25 characters, without one to
                // 38.
                var lineWidth = hasImage ? STRING_SHORT_WIDTH : STRING_LONG_WIDTH;
                // Address2 is appended after "; " only when it is non-blank once trimmed, so "12
                // Main St  " and "Apt 4" become "12 Main St; Apt 4", and a blank Address2 leaves
                // just the trimmed Address1.
                var address = detail.Address1.TrimEnd() + (!string.IsNullOrEmpty(detail.Address2.TrimEnd()) ? "; " + detail.Address2.TrimEnd() : "");

                if (!string.IsNullOrEmpty(address))
                {
                    // This TrimText overload returns an indexable list of lines built from the
                    // address, lineWidth and 6, which the loop joins back together.
                    var trimmedAddressLines = WebString.TrimText(address, lineWidth, 6);
                    var trimmedAddressBuilder = new StringBuilder();
                    foreach (var line in trimmedAddressLines)
                    {
                        // A line counts as last when its text equals the final entry, and no "<br
                        // />" is written after it.
                        var isLastLine = line == trimmedAddressLines[trimmedAddressLines.Count - 1];

                        // Each line is encoded on its own so the inserted "<br />" tags stay as
                        // markup, which is why AddressLabel is assigned below without a second
                        // encode.
                        trimmedAddressBuilder.Append(HttpUtility.HtmlEncode(line));
                        if (!isLastLine)
                        {
                            trimmedAddressBuilder.Append("<br />");
                        }
                    }

                    address = trimmedAddressBuilder.ToString();
                }

                // Trimming and ordering of the name are handed to FormatService with the same
                // width and the host's NameFormat.
                var name = FormatService.GetTrimmedFullName(detail.FirstName, detail.LastName, lineWidth, NameFormat);
                var chart = WebString.TrimText(detail.Chart, lineWidth);
                var age = WebString.TrimText(detail.Age, lineWidth);
                var gender = WebString.TrimText(detail.Gender, lineWidth);
                var city = WebString.TrimText(detail.City, lineWidth);
                var province = WebString.TrimText(detail.Province, lineWidth);
                var postal = WebString.TrimText(detail.Postal, lineWidth);
                var county = WebString.TrimText(detail.County, lineWidth);
                var language = WebString.TrimText(detail.PrefLanguageDesc, lineWidth);
                var contactTime = WebString.TrimText(detail.ContactTime, lineWidth);

                // The label shows the enum's description, while the switch below picks which
                // stored number to display.
                var contactAt = WebFormat.GetEnumDescription(detail.ContactAt);
                string phone;
                // Only the number matching the preferred contact type is shown; any other value
                // cast from the database column gives an empty phone.
                switch (detail.ContactAt)
                {
                    case ContactAt.Home:
                        phone = detail.Home.FullNumber;
                        break;
                    case ContactAt.Work:
                        phone = detail.Work.FullNumber;
                        break;
                    case ContactAt.Other:
                        phone = detail.Other.FullNumber;
                        break;
                    case ContactAt.Mobile:
                        phone = detail.Mobile.FullNumber;
                        break;
                    default:
                        phone = "";
                        break;
                }

                // Every label except AddressLabel is encoded here, since the database text goes
                // straight into the page markup.
                NameLabel.Text = HttpUtility.HtmlEncode(name);
                ChartLabel.Text = HttpUtility.HtmlEncode(chart);
                AgeLabel.Text = HttpUtility.HtmlEncode(age);
                GenderLabel.Text = HttpUtility.HtmlEncode(gender);
                LanguageLabel.Text = HttpUtility.HtmlEncode(language);
                AddressLabel.Text = address;
                CityLabel.Text = HttpUtility.HtmlEncode(city);
                StateLabel.Text = HttpUtility.HtmlEncode(province);
                ZipLabel.Text = HttpUtility.HtmlEncode(postal);
                CountyLabel.Text = HttpUtility.HtmlEncode(county);
                PhoneLabel.Text = HttpUtility.HtmlEncode(phone);
                PhoneTypeLabel.Text = HttpUtility.HtmlEncode(contactAt);
                ContactTimeLabel.Text = HttpUtility.HtmlEncode(contactTime);

                if (hasImage)
                {
                    // Plain substring replace: a cell class "SideTableDesc Bold" becomes
                    // "SideTableDescWrap Bold", and without a picture the same cells get
                    // "SideTableDescComplete" instead.
                    UpdateTableCellCssClass("SideTableDesc", "SideTableDescWrap");

                    // Points at the common image reader with the patient id and Type=Patient, 100
                    // pixels high; the UserImage panel is made visible only in this branch.
                    var image = new Image
                    {
                        ImageUrl = "~/Common/ImageReader.aspx?ID=" + PatientId + "&Type=Patient",
                        Height = 100
                    };
                    UserImage.Controls.Add(image);
                    UserImage.Visible = true;
                }
                else
                {
                    UpdateTableCellCssClass("SideTableDesc", "SideTableDescComplete");
                }
            }
        }

        private void UpdateStyle()
        {
            // Top alignment keeps wrapped cells, such as the multi-line address, starting at the
            // top of their row.
            foreach (TableRow row in SideTable.Rows)
            {
                row.VerticalAlign = VerticalAlign.Top;
            }
        }

        /// <summary>
        /// Walks every cell of every row in SideTable, so any class that contains original
        /// anywhere, not only an exact match, is rewritten.
        /// </summary>
        private void UpdateTableCellCssClass(string original, string updated)
        {
            foreach (TableRow tableRow in SideTable.Rows)
            {
                foreach (TableCell tableCell in tableRow.Cells)
                {
                    if (tableCell.CssClass.Contains(original))
                    {
                        tableCell.CssClass = tableCell.CssClass.Replace(original, updated);
                    }
                }
            }
        }

        private bool CheckImageExist(int patientId)
        {
            // A positive result from the repository counts as having a picture; zero or less means
            // none.
            return _gr.CheckPatientPicture(patientId) > 0;
        }

        /// <summary>
        /// Builds a PatientDetail from the row returned for PatientId, or returns null unless there
        /// is exactly one table with exactly one row.
        /// </summary>
        private PatientDetail GetPatientDetail()
        {
            var data = _gr.GetPatientTabDetail(PatientId);
            if (data != null && data.Tables.Count == 1 && data.Tables[0].Rows.Count == 1)
            {
                var dataRow = data.Tables[0].Rows[0];

                // Column names map to properties here, with County read from the AddressOther
                // column and every value passed through WebConvert first.
                var detail = new PatientDetail
                {
                    FirstName = WebConvert.ToString(dataRow["FirstName"]),
                    LastName = WebConvert.ToString(dataRow["LastName"]),
                    Chart = WebConvert.ToString(dataRow["Chart"]),
                    Age = WebConvert.ToString(dataRow["Age"]),
                    Gender = WebConvert.ToString(dataRow["Gender"]),
                    Address1 = WebConvert.ToString(dataRow["Address1"]),
                    Address2 = WebConvert.ToString(dataRow["Address2"]),
                    City = WebConvert.ToString(dataRow["City"]),
                    Province = WebConvert.ToString(dataRow["Province"]),
                    Postal = WebConvert.ToString(dataRow["Postal"]),
                    County = WebConvert.ToString(dataRow["AddressOther"]),
                    PrefLanguageCode = WebConvert.ToString(dataRow["PrefLanguage"]),
                    ContactTime = WebConvert.ToString(dataRow["ContactTime"]),
                    ContactAt = (ContactAt)WebConvert.ToInt(dataRow["ContactAt"]),
                    Home =
                    {
                        Area = WebConvert.ToString(dataRow["HomeArea"]),
                        Main = WebConvert.ToString(dataRow["HomePhone"])
                    },
                    Work =
                    {
                        Area = WebConvert.ToString(dataRow["WorkArea"]),
                        Main = WebConvert.ToString(dataRow["WorkPhone"]),
                        Extension = WebConvert.ToString(dataRow["WorkExt"])
                    },
                    Other =
                    {
                        Area = WebConvert.ToString(dataRow["OtherArea"]),
                        Main = WebConvert.ToString(dataRow["OtherPhone"]),
                        Extension = WebConvert.ToString(dataRow["OtherExt"])
                    },
                    Mobile =
                    {
                        Area = WebConvert.ToString(dataRow["MobileArea"]),
                        Main = WebConvert.ToString(dataRow["MobilePhone"])
                    }
                };

                // The description is looked up only when a language code is present; a missing
                // code or a lookup that returns null leaves it empty.
                var prefLanguage = "";
                if (!string.IsNullOrEmpty(detail.PrefLanguageCode))
                {
                    LanguageCdDto languageCd = _gr.GetLanguageByLangCd(detail.PrefLanguageCode);
                    prefLanguage = languageCd != null ? languageCd.Description : "";
                }
                detail.PrefLanguageDesc = prefLanguage;


                return detail;
            }

            return null;
        }
    }

    /// <summary>
    /// Holder for one patient row; PrefLanguageDesc is filled after construction from the language
    /// lookup, not from the row.
    /// </summary>
    public class PatientDetail
    {
        /// <summary>
        /// The nested initializers in GetPatientDetail set Area, Main and Extension on these
        /// existing instances, so each PhoneNumber must be created here or those assignments would
        /// throw NullReferenceException.
        /// </summary>
        public PatientDetail()
        {
            Home = new PhoneNumber();
            Work = new PhoneNumber();
            Other = new PhoneNumber();
            Mobile = new PhoneNumber();
        }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Chart { get; set; }
        public string Age { get; set; }
        public string Gender { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string Postal { get; set; }
        public string County { get; set; }
        public string PrefLanguageCode { get; set; }
        public string PrefLanguageDesc { get; set; }
        public string ContactTime { get; set; }
        public ContactAt ContactAt { get; set; }
        public PhoneNumber Home { get; set; }
        public PhoneNumber Work { get; set; }
        public PhoneNumber Other { get; set; }
        public PhoneNumber Mobile { get; set; }
    }

    /// <summary>
    /// Phone parts as stored in separate columns; Home and Mobile are filled without an Extension.
    /// </summary>
    public class PhoneNumber
    {
        public string Area { get; set; }
        public string Main { get; set; }
        public string Extension { get; set; }

        /// <summary>
        /// Joins area and main number with a space and adds " Ext. " plus the extension only when
        /// it is non-empty, so "905", "5550100" and "12" give "905 5550100 Ext. 12".
        /// </summary>
        public string FullNumber
        {
            get
            {
                var fullNumber = Area + " " + Main;
                if (!string.IsNullOrEmpty(Extension))
                {
                    fullNumber += " Ext. " + Extension;
                }
                return fullNumber;
            }
        }
    }
}
