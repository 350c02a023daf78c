/*
 * Renders one provider's details into a side table of labels, looked up either by user account or
 * by provider code. LoadData picks the source, one of two GetProviderDetail overloads maps the
 * single returned row into a ProviderDetail, and the text fields are trimmed to a width chosen by
 * the picture check, HTML-encoded and written to labels. IsUser and IsInactive then decide whether
 * the station row and the inactive notice are shown. UpdateStyle top-aligns every row afterwards.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using WebString = FacultyModule.Code.Classes.WebString;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Enums;
using FacultyModule.Code.Services;

namespace FacultyModule.Controls
{
    public partial class ProviderDetailControl : UserControl
    {
        private readonly GUIRepository _gr = new GUIRepository();
        private const int STRING_SHORT_WIDTH = 25;
        private const int STRING_LONG_WIDTH = 38;

        /// <summary>
        /// One of UserId or ProviderCode must be set before load; when both are set, UserId decides
        /// the lookup.
        /// </summary>
        public int UserId { get; set; }
        public string ProviderCode { get; set; }
        public NameFormatType NameFormat { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            LoadData();
            UpdateStyle();
        }

        private void LoadData()
        {
            // Throws only when neither key is given.
            if (UserId == 0 && string.IsNullOrEmpty(ProviderCode))
            {
                throw new Exception("Incomplete Setup");
            }

            ProviderDetail providerDetail = null;
            if (UserId != 0)
            {
                providerDetail = GetProviderDetail(UserId);
            }
            else if (!string.IsNullOrEmpty(ProviderCode))
            {
                providerDetail = GetProviderDetail(ProviderCode);
            }

            // A null result, meaning the lookup did not return exactly one row, leaves every label
            // and row visibility at its markup default.
            if (providerDetail != null)
            {
                var hasImage = CheckImageExist();
                // 25 characters per field with a picture, 38 without.
                var lineWidth = hasImage ? STRING_SHORT_WIDTH : STRING_LONG_WIDTH;

                var name = FormatService.GetTrimmedFullName(providerDetail.FirstName, providerDetail.LastName, lineWidth, NameFormat);
                var type = WebString.TrimText(providerDetail.Type, lineWidth);
                var code = WebString.TrimText(providerDetail.Code, lineWidth);
                // Year and group are joined before trimming, so "2" and "B" give "2/B".
                var yearGroup = WebString.TrimText(providerDetail.Year + "/" + providerDetail.Group, lineWidth);
                var station = WebString.TrimText(providerDetail.Station, lineWidth);
                // Grading is shown as its enum description and is not trimmed to the width.
                var grading = WebFormat.GetEnumDescription(providerDetail.Grading);

                NameLabel.Text = HttpUtility.HtmlEncode(name);
                TypeLabel.Text = HttpUtility.HtmlEncode(type);
                ProviderLabel.Text = HttpUtility.HtmlEncode(code);
                YearGroupLabel.Text = HttpUtility.HtmlEncode(yearGroup);
                StationLabel.Text = HttpUtility.HtmlEncode(station);
                GradingLabel.Text = HttpUtility.HtmlEncode(grading);
                // The station row shows only for the user-account lookup, and the inactive notice
                // only for a code lookup whose row is flagged inactive.
                StationRow.Visible = providerDetail.IsUser;
                InactiveStatus.Visible = !providerDetail.IsUser && providerDetail.IsInactive;

                if (hasImage)
                {
                    // The image URL uses UserId with Type=User and is 100 pixels high; the panel
                    // is made visible only here.
                    var image = new Image
                    {
                        ImageUrl = "~/Common/ImageReader.aspx?ID=" + UserId + "&Type=User",
                        Height = 100
                    };
                    UserImage.Controls.Add(image);
                    UserImage.Visible = true;
                }
            }
        }

        private void UpdateStyle()
        {
            foreach (TableRow row in SideTable.Rows)
            {
                row.VerticalAlign = VerticalAlign.Top;
            }
        }

        private bool CheckImageExist()
        {
            // The picture lookup is keyed on UserId, and a positive result means a picture exists.
            return _gr.CheckUserPicture(UserId) > 0;
        }

        /// <summary>
        /// User-account lookup: sets IsUser, never marks the provider inactive and reads STATION
        /// from the row; returns null unless exactly one table with one row comes back.
        /// </summary>
        private ProviderDetail GetProviderDetail(int userId)
        {
            var data = _gr.GetProvTabDetail(userId);
            if (data != null && data.Tables.Count == 1 && data.Tables[0].Rows.Count == 1)
            {
                var dataRow = data.Tables[0].Rows[0];

                var detail = new ProviderDetail
                {
                    IsUser = true,
                    IsInactive = false,
                    FirstName = WebConvert.ToString(dataRow["PROVIDERFIRST"]),
                    LastName = WebConvert.ToString(dataRow["PROVIDERLAST"]),
                    Code = WebConvert.ToString(dataRow["PROVIDERID"]),
                    Type = WebConvert.ToString(dataRow["PROVIDERTYPE"]),
                    Year = WebConvert.ToString(dataRow["PROVIDERYEAR"]),
                    Group = WebConvert.ToString(dataRow["PROVIDERGROUP"]),
                    Station = WebConvert.ToString(dataRow["STATION"]),
                    Grading = (RequireGrading) WebConvert.ToInt(dataRow["PROVIDERREQUIREGRADING"]),
                };

                return detail;
            }

            return null;
        }

        /// <summary>
        /// Code lookup: IsUser is false, the inactive flag comes from the row and Station is set
        /// empty; returns null unless exactly one table with one row comes back.
        /// </summary>
        private ProviderDetail GetProviderDetail(string providerCode)
        {
            var data = _gr.GetProdTabDetail(providerCode);
            if (data != null && data.Tables.Count == 1 && data.Tables[0].Rows.Count == 1)
            {
                var dataRow = data.Tables[0].Rows[0];

                var detail = new ProviderDetail
                {
                    IsUser = false,
                    IsInactive = WebConvert.ToBoolean(dataRow["PROVIDERINACTIVE"]),
                    FirstName = WebConvert.ToString(dataRow["PROVIDERFIRST"]),
                    LastName = WebConvert.ToString(dataRow["PROVIDERLAST"]),
                    Code = WebConvert.ToString(dataRow["PROVIDERID"]),
                    Type = WebConvert.ToString(dataRow["PROVIDERTYPE"]),
                    Year = WebConvert.ToString(dataRow["PROVIDERYEAR"]),
                    Group = WebConvert.ToString(dataRow["PROVIDERGROUP"]),
                    Station = "",
                    Grading = (RequireGrading) WebConvert.ToInt(dataRow["PROVIDERREQUIREGRADING"]),
                };

                return detail;
            }

            return null;
        }
    }

    /// <summary>
    /// Shared result of both lookups, with IsUser recording which one produced it.
    /// </summary>
    public class ProviderDetail
    {
        public bool IsUser { get; set; }
        public bool IsInactive { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Type { get; set; }
        public string Code { get; set; }
        public string Year { get; set; }
        public string Group { get; set; }
        public string Station { get; set; }
        public RequireGrading Grading { get; set; }
    }
}
