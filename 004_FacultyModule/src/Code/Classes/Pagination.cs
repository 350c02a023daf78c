/*
 * Pages the first table of a DataSet into a Repeater and builds the navigation under a given
 * panel: previous and next buttons, a page label that toggles a go-to popup, and the popup with a
 * page-number box and a Go button. The zero-based current page lives in session state under the
 * instance id, so it survives postbacks while the DataSet and computed counts do not. Each
 * DataBind runs GetPagedData, which clamps the page and records the page count and first/last
 * flags, and then UpdateNav, which reads those values.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace FacultyModule.Code.Classes
{
    public class Pagination
    {
        protected string id;
        protected DataSet ds;
        protected Repeater listRepeater;
        protected Panel navPanel;
        protected Button prevButton;
        protected Label pagOutput;
        protected Button nextButton;
        protected Panel pagPopup;
        protected TextBox textInput;
        protected Button goBtn;
        protected Label totalPage;
        protected int totalPageCount;
        protected bool isFirstPage;
        protected bool isLastPage;
        private FPLog log;
        public bool isInput { get; set; }

        public int listSize { get; set; }
        /// <summary>
        /// Zero-based, and 0 when the session has no entry. Session.Add overwrites an existing item
        /// with the same key, so each set replaces the stored page.
        /// </summary>
        public int currentPage
        {
            get
            {
                HttpContext context = HttpContext.Current;
                object session = context.Session[id + "_currentPage"];
                if (session != null)  { return Convert.ToInt32(session); }
                else { return 0; }
            }
            set
            {
                HttpContext.Current.Session.Add(id + "_currentPage", value);
            }
        }

        /// <summary>
        /// The button handlers are wired to controls created here, so the page must build this
        /// object again on each postback for the clicks to reach them.
        /// </summary>
        public Pagination(string id, DataSet ds, Repeater listRepeater, Panel navPanel, int listSize)
        {
            log = new FPLog();
            this.listSize = listSize;
            this.id = id;
            this.ds = ds;
            this.listRepeater = listRepeater;
            this.navPanel = navPanel;
            this.isInput = true;
            prevButton = new Button();
            pagOutput = new Label();
            nextButton = new Button();
            prevButton.Text = "◄";
            prevButton.Click += new EventHandler(PrevBtnClick);
            prevButton.CssClass = "paginationButton";
            prevButton.OnClientClick = "disableInputButton(this)";
            pagOutput.ID = "PagInfo";
            pagOutput.CssClass = "paginationOutput";
            nextButton.Text = "►";
            nextButton.Click += new EventHandler(NextBtnClick);
            nextButton.OnClientClick = "disableInputButton(this)";
            nextButton.CssClass = "paginationButton";
            pagPopup = new Panel();
            textInput = new TextBox();
            totalPage = new Label();
            goBtn = new Button();
            pagPopup.Style.Add(HtmlTextWriterStyle.Display, "none");
            pagPopup.ID = "PagInfo_Input";
            pagPopup.CssClass = "paginationPopup";
            textInput.Width = Unit.Pixel(50);
            textInput.Attributes.Add("onkeypress", "return disableEnter(this,event)");
            textInput.Attributes.Add("pattern", "[0-9]*");
            // totalPageCount is still 0 at this point; UpdateNav writes the real count.
            totalPage.Text = totalPageCount.ToString();
            goBtn.Text = "Go";
            goBtn.Click += new EventHandler(InputBtnClick);
            goBtn.OnClientClick = "disableInputButton(this)";
            pagPopup.Controls.Add(new LiteralControl(" Go to: "));
            pagPopup.Controls.Add(textInput);
            pagPopup.Controls.Add(new LiteralControl(" / "));
            pagPopup.Controls.Add(totalPage);
            pagPopup.Controls.Add(goBtn);
            navPanel.Controls.Add(prevButton);
            navPanel.Controls.Add(pagOutput);
            navPanel.Controls.Add(nextButton);
            navPanel.Controls.Add(pagPopup);
        }

        public void SetPrevButtonCss(string className)
        {
            prevButton.CssClass = className;
        }

        public void SetNextButtonCss(string className)
        {
            nextButton.CssClass = className;
        }

        public void SetPagOutputCss(string className)
        {
            pagOutput.CssClass = className;
        }

        public void SetPagPopupCss(string className)
        {
            pagPopup.CssClass = className;
        }

        public void SetGoButtonCss(string className)
        {
            goBtn.CssClass = className;
        }

        public void DataBind()
        {
            listRepeater.DataSource = GetPagedData(ds);
            listRepeater.DataBind();
            UpdateNav();
        }

        public void DataBind(DataSet ds)
        {
            if (ds != null)
            {
                listRepeater.DataSource = GetPagedData(ds);
                listRepeater.DataBind();
                UpdateNav();
            }
        }

        /// <summary>
        /// When the DataSet has no tables, an empty PagedDataSource is returned and the page count
        /// and first/last flags keep their earlier values.
        /// </summary>
        public PagedDataSource GetPagedData(DataSet originalData)
        {
            PagedDataSource pdata = new PagedDataSource();
            if (originalData.Tables.Count > 0)
            {
                pdata.DataSource = originalData.Tables[0].DefaultView;
                pdata.AllowPaging = true;
                pdata.PageSize = listSize;
                // Example: 23 rows with listSize 10 give PageCount 3. A stored page of 5 becomes 2
                // and a page of -1 becomes 0, and the clamped value is written back to session.
                if (currentPage < 0) { currentPage = 0; }
                else if (currentPage >= pdata.PageCount) { currentPage = pdata.PageCount - 1; }
                pdata.CurrentPageIndex = currentPage;
                totalPageCount = pdata.PageCount;
                isFirstPage = pdata.IsFirstPage;
                isLastPage = pdata.IsLastPage;
            }
            return pdata;
        }

        public void UpdateNav()
        {
            // Shows one-based numbers, so stored page 2 of 3 reads " 3/3 ". The go-to box is
            // pre-filled with the same number.
            pagOutput.Text = " " + (currentPage + 1).ToString() + "/" + totalPageCount.ToString() + " ";
            textInput.Text = (currentPage + 1).ToString();
            totalPage.Text = totalPageCount.ToString() + " ";
            if (totalPageCount > 1 && isInput)
            {
                // The script finds the popup by the label's client id plus "_Input". That matches
                // because the popup's ID is the label's ID with that suffix and both sit in the
                // same panel. The attribute is only ever added here, never removed.
                pagOutput.Attributes.Add("onClick", "var elmt = document.getElementById(this.id+'_Input'); (elmt.style.display!='block') ? elmt.style.display = 'block' : elmt.style.display = 'none';");
            }

            if (isFirstPage)
            {
                prevButton.Enabled = false;
            }
            else
            {
                prevButton.Enabled = true;
            }

            if (isLastPage)
            {
                nextButton.Enabled = false;
            }
            else
            {
                nextButton.Enabled = true;
            }

        }

        protected void PrevBtnClick(Object sender, EventArgs e)
        {
            // There is no lower bound here; a page of -1 is pulled back to 0 by GetPagedData
            // during DataBind.
            currentPage--;
            DataBind();
        }

        protected void NextBtnClick(Object sender, EventArgs e)
        {
            // Moving past the last page is clamped back by GetPagedData in the same way.
            currentPage++;
            DataBind();
        }

        protected void InputBtnClick(Object sender, EventArgs e)
        {
            string newPageStr = textInput.Text;
            int newPage = currentPage;
            try
            {
                // The text is one-based, so typing 7 gives page 6, which GetPagedData lowers to
                // the last index when there are fewer pages. Non-numeric or empty input leaves the
                // current page unchanged.
                newPage = int.Parse(newPageStr) - 1;
            }
            catch
            {

            }
            currentPage = newPage;
            DataBind();
        }
    }
}
