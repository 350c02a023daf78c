/*
 * Collects an appointment search field and keyword, keeps both in session under ApptSearch_Type
 * and ApptSearch_Keyword, and after a search sends the parent window back to the stored return
 * page. On every request Page_Load attaches the client-side clear and Enter-key handlers, then
 * LoadType rebuilds the field list and LoadDefault restores the keyword and selected field from
 * session. Page_Load runs before click handlers, so SearchClick and ResetClick write new session
 * values and call LoadDefault again to make the rendered controls match.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using FacultyModule.Code.Classes;
using FacultyModule.Code.BaseClasses;

namespace FacultyModule.iPad
{
    public class ApptSearch : BasePage 
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The clear script is given the text box's rendered ClientID, which can differ from
            // its server ID.
            var action = @"clearField('" + SearchKeyword.ClientID + "')";
            ClearButton.Attributes.Add("onclick", action);
            SearchKeyword.Attributes.Add("onkeypress", "return disableEnter(this,event)");
            // Runs on postbacks too, so the list and its selection are rebuilt from session before
            // any button handler runs.
            LoadType();
        }

        protected void LoadType()
        {
            // The Value column holds the code saved as the search type and Text is what the user
            // sees; the five rows fix both the options and their order.
            var ds = new DataSet();
            var typedata = ds.Tables.Add();
            typedata.Columns.Add("Value", typeof(string));
            typedata.Columns.Add("Text", typeof(string));

            typedata.Rows.Add(new object[] { "FirstName", "Provider First Name" });
            typedata.Rows.Add(new object[] { "LastName", "Provider Last Name" });
            typedata.Rows.Add(new object[] { "Producer", "Provider #" });
            typedata.Rows.Add(new object[] { "First", "Patient First Name" });
            typedata.Rows.Add(new object[] { "Last", "Patient Last Name" });

            SearchType.DataSource = ds;
            SearchType.DataTextField = "Text";
            SearchType.DataValueField = "Value";
            SearchType.DataBind();

            LoadDefault();
        }

        /// <summary>
        /// Selects the first item whose value equals the session type; with an empty or unknown
        /// type no item is marked selected.
        /// </summary>
        protected void LoadDefault()
        {
            SearchKeyword.Text = Keyword;

            foreach (ListItem item in SearchType.Items)
            {
                item.Selected = false;
            }

            foreach (ListItem item in SearchType.Items)
            {
                item.Selected = false;
                if (item.Value == Type)
                {
                    item.Selected = true;
                    return;
                }
            }
        }

        protected string Keyword
        {
            get
            {
                var keyword = Session["ApptSearch_Keyword"];
                // Missing and whitespace-only values both read as an empty string.
                if (keyword != null && keyword.ToString().Trim() != "")
                {
                    return (keyword.ToString().Trim());
                }
                return "";
            }
            set
            {
                // Trims before storing, so the assigned value must not be null.
                Session["ApptSearch_Keyword"] = value.Trim();
            }
        }

        protected string Type
        {
            get
            {
                var type = Session["ApptSearch_Type"];
                if (type == null || (string)type == "")
                {
                    return "";
                }
                else { return (string)type; }
            }
            set
            {
                Session["ApptSearch_Type"] = (value);
            }
        }

        protected void ResetClick(object sender, EventArgs e)
        {
            Keyword = "";
            Session["ApptSearch_Type"] = "";
            Type = "";
            Session["ApptSearch_Keyword"] = "";
            LoadDefault();
        }

        protected void SearchClick(object sender, EventArgs e)
        {
            // Reads the posted fields from the request by name rather than from the controls,
            // because the dropdown was rebound from session during Page_Load.
            Keyword = Request["SearchKeyword"];
            Type = Request["SearchType"];
            LoadDefault();

            var csname = "refreshParentPage";
            var cstype = GetType();
            var cs = Page.ClientScript;
            var cstext = "window.parent.location.href='" + ReturnPage + "'";
            cs.RegisterClientScriptBlock(cstype, csname, cstext, true);

            // The response that carries the navigation script renders the search button disabled.
            SearchButton.Enabled = false;
        }

        public string ReturnPage
        {
            get
            {
                var fs = new FPSession();
                var loc = fs.GetSession("ReturnPage");

                if (loc == null || loc.ToString() == "")
                {
                    // With no stored return page the parent goes to the site's default page,
                    // resolved relative to this page.
                    return ResolveClientUrl("~/default.aspx");
                }

                var location = (string)loc;
                // Forces the flag to PageRefresh=0: 'List.aspx?d=1&PageRefresh=1' becomes
                // 'List.aspx?d=1&PageRefresh=0', 'List.aspx' becomes 'List.aspx?PageRefresh=0',
                // and 'List.aspx?d=1' becomes 'List.aspx?d=1&PageRefresh=0'.
                if (location.IndexOf("PageRefresh=1", StringComparison.Ordinal) != -1)
                {
                    location = location.Replace("PageRefresh=1", "PageRefresh=0");
                }
                else if (location.IndexOf("PageRefresh=0", StringComparison.Ordinal) == -1)
                {
                    if (location.IndexOf("?", StringComparison.Ordinal) == -1)
                    {
                        location += "?PageRefresh=0";
                    }
                    else
                    {
                        location += "&PageRefresh=0";
                    }
                }

                return location;
            }
        }

        // Control declarations.
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Button CloseButton;
        protected global::System.Web.UI.WebControls.Button ResetButton;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton ClearButton;
        protected global::System.Web.UI.WebControls.Button SearchButton;
        protected global::System.Web.UI.WebControls.TextBox SearchKeyword;
        /// <summary>
        /// Refilled by LoadType on every load; its item values are the codes stored in session as
        /// the search type.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList SearchType;
        protected global::System.Web.UI.WebControls.Panel Output;
    }
}
