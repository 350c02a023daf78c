/*
 * Edits the provider search filters from inside a frame, then reloads the parent window. Every
 * request rebinds the three option lists and reselects them from session through LoadDefault.
 * ResetClick empties the session values, and SearchClick stores the submitted ones. The session
 * keys are the same ProvSearch_* keys ProviderList reads. ReturnPage sends the parent back to its
 * stored address with PageRefresh=0, which makes ProviderList start again at page 1 in ascending
 * order.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;

// ReSharper disable once CheckNamespace
namespace FacultyModule.iPad
{
    public class ProviderSearch : BasePage
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected ScriptManager ScriptManager1;
        protected Image Image1;
        protected Image Image2;
        protected Button CloseButton;
        protected Button ResetButton;
        protected HtmlInputButton ClearButton;
        protected Button SearchButton;
        protected TextBox SearchKeyword;
        protected DropDownList SearchType;
        protected DropDownList ProviderType;
        protected DropDownList ProviderGroup;
        protected Panel Output;
        private readonly GUIRepository _gr = new GUIRepository();

        /// <summary>
        /// The client-side clear empties the keyword, provider type and provider group but leaves
        /// the search type as it is. Enter in the keyword box goes through disableEnter.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            var script = "clearTxtInput('" + SearchKeyword.ClientID + "');";
            script += "clearDropdown('" + ProviderType.ClientID + @"');";
            script += "clearDropdown('" + ProviderGroup.ClientID + @"');";
            ClearButton.Attributes.Add("onclick", script);
            SearchKeyword.Attributes.Add("onkeypress", "return disableEnter(this,event)");

            // Runs on every request, postbacks included, before the click handlers, which call
            // LoadDefault again after changing session.
            LoadType();
            LoadPGroup();
            LoadTypeCode();
            LoadDefault();
        }

        protected void LoadType()
        {
            var ds = new DataSet();
            var dt = ds.Tables.Add();
            dt.Columns.Add("Value", typeof(string));
            dt.Columns.Add("Text", typeof(string));
            dt.Rows.Add("Producer", "Provider #");
            dt.Rows.Add("LastName", "Last Name");
            dt.Rows.Add("FirstName", "First Name");
            dt.Rows.Add("Year", "Year");

            SearchType.DataSource = ds;
            SearchType.DataTextField = "Text";
            SearchType.DataValueField = "Value";
            SearchType.DataBind();
        }

        /// <summary>
        /// Puts an "All" entry with an empty value first, matching the empty session default.
        /// </summary>
        protected void LoadPGroup()
        {
            var ds = _gr.GetProviderGroupList();
            var dr = ds.Tables[0].NewRow();
            dr["Description"] = "All";
            dr["PGroup"] = "";
            ds.Tables[0].Rows.InsertAt(dr, 0);

            ProviderGroup.DataSource = ds;
            ProviderGroup.DataTextField = "Description";
            ProviderGroup.DataValueField = "PGroup";
            ProviderGroup.DataBind();
        }

        protected void LoadTypeCode()
        {
            var ds = _gr.GetProviderTypeList();
            var dr = ds.Tables[0].NewRow();
            dr["Description"] = "All";
            dr["Code"] = "";
            ds.Tables[0].Rows.InsertAt(dr, 0);

            ProviderType.DataSource = ds;
            ProviderType.DataTextField = "Description";
            ProviderType.DataValueField = "Code";
            ProviderType.DataBind();
        }

        /// <summary>
        /// Clears all selections before selecting the session values, so no earlier selection is
        /// left behind. A value with no matching item leaves nothing selected.
        /// </summary>
        protected void LoadDefault()
        {
            SearchKeyword.Text = Keyword;

            foreach (ListItem item in SearchType.Items) { item.Selected = false; }
            foreach (ListItem item in ProviderType.Items) { item.Selected = false; }
            foreach (ListItem item in ProviderGroup.Items) { item.Selected = false; }

            foreach (ListItem item in SearchType.Items)
            {
                item.Selected = (item.Value == Type);
            }
            foreach (ListItem item in ProviderType.Items)
            {
                item.Selected = (item.Value == TypeCode);
            }
            foreach (ListItem item in ProviderGroup.Items)
            {
                item.Selected = (item.Value == PGroup);
            }
        }

        /// <summary>
        /// Stores empty strings rather than removing the keys, so ProviderList then reads
        /// SearchType as "" instead of its "Producer" default.
        /// </summary>
        protected void ResetClick(object sender, EventArgs e)
        {
            Keyword = "";
            Type = "";
            TypeCode = "";
            PGroup = "";

            LoadDefault();
        }

        protected void SearchClick(object sender, EventArgs e)
        {
            // Disables the button in this response, which then reloads the parent.
            SearchButton.Enabled = false;

            // Takes the raw posted values by field name rather than from the controls.
            Keyword = Request["SearchKeyword"];
            Type = Request["SearchType"];
            TypeCode = Request["ProviderType"];
            PGroup = Request["ProviderGroup"];

            LoadDefault();

            // Reloads the frame's parent at ReturnPage, where ProviderList picks up the new
            // session filters.
            var script = "window.parent.location.href='" + ReturnPage + "'";
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "refreshParentPage", script, true);
        }

        /// <summary>
        /// Trimmed on both write and read, e.g. "  Lee " is stored and returned as "Lee". A
        /// whitespace-only value reads as "".
        /// </summary>
        protected string Keyword
        {
            get
            {
                var value = Session["ProvSearch_Keyword"];

                return value != null && value.ToString().Trim() != "" ? value.ToString().Trim() : "";
            }
            set
            {
                Session["ProvSearch_Keyword"] = value.Trim();
            }
        }

        protected string Type
        {
            get
            {
                var value = Session["ProvSearch_Type"];

                return value != null ? (string)value : "";
            }
            set
            {
                Session["ProvSearch_Type"] = value;
            }
        }

        protected string TypeCode
        {
            get
            {
                var value = Session["ProvSearch_TypeCode"];

                return value != null ? (string)value : "";
            }
            set
            {
                Session["ProvSearch_TypeCode"] = value;
            }
        }

        protected string PGroup
        {
            get
            {
                var value = Session["ProvSearch_PGroup"];

                return value != null ? (string)value : "";
            }
            set
            {
                Session["ProvSearch_PGroup"] = value;
            }
        }

        /// <summary>
        /// Returns the stored return address with PageRefresh forced to 0, or default.aspx when
        /// none is stored. For example, "ProviderList.aspx?s=ProviderMyList" becomes
        /// "ProviderList.aspx?s=ProviderMyList&amp;PageRefresh=0", and an existing PageRefresh=1 is
        /// replaced.
        /// </summary>
        public string ReturnPage
        {
            get
            {
                var fpSession = new FPSession();
                var value = fpSession.GetSession("ReturnPage");

                if (value == null || value.ToString() == "")
                    return ResolveClientUrl("~/default.aspx");
                
                var v = value;
                if (v.IndexOf("PageRefresh=1", StringComparison.Ordinal) != -1)
                {
                    v = v.Replace("PageRefresh=1", "PageRefresh=0");
                }
                else if (v.IndexOf("PageRefresh=0", StringComparison.Ordinal) == -1)
                {
                    // Adds PageRefresh=0 with "?" when the address has no query string yet, and
                    // with "&" otherwise.
                    if (v.IndexOf("?", StringComparison.Ordinal) == -1)
                    {
                        v += "?PageRefresh=0";
                    }
                    else
                    {
                        v += "&PageRefresh=0";
                    }
                }

                return v;
            }
        }
    }
}
