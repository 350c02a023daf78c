/*
 * Builds page navigation controls whose click handlers and page state belong to the caller. The
 * class only displays a one-based current page the caller passes in and reads a requested page
 * from the go-to box. The caller sets TotalPages, calls GetCurrent to refresh button states and
 * text, and calls GetGoTo from its Go handler to get a page within range.
 */
using System;
using System.Web;
using System.Data.OleDb;
using System.Web.UI.WebControls; 
using System.Web.UI;

namespace FacultyModule.Code.Classes
{
    public class Pagination2 
    {
        private Panel NavPanel;
        private Label NavText;
        private Button PrevBtn;
        private Button NextBtn;
        private Panel PopPanel;
        private Label PopText;
        private TextBox PopInput;
        private Button GoBtn;

        private int totalPages;
        /// <summary>
        /// Never below 1, so zero or negative totals are stored as 1 and an empty result still
        /// shows one page.
        /// </summary>
        public int TotalPages { get { return totalPages; } set { if (value < 1) { totalPages = 1; } else { totalPages = value; } } }

        public Pagination2(Panel Output, EventHandler PrevClick, EventHandler NextClick, EventHandler GoClick)
        {
            NavPanel = new Panel();
            NavText = new Label();
            PrevBtn = new Button();
            NextBtn = new Button();
            PopPanel = new Panel();
            PopText = new Label();
            PopInput = new TextBox();
            GoBtn = new Button();
            NavPanel.Controls.Add(PrevBtn);
            NavPanel.Controls.Add(NavText);
            NavPanel.Controls.Add(NextBtn);
            PopPanel.Controls.Add(new LiteralControl("Go to: "));
            PopPanel.Controls.Add(PopInput);
            PopPanel.Controls.Add(new LiteralControl("/"));
            PopPanel.Controls.Add(PopText);
            PopPanel.Controls.Add(GoBtn);
            PrevBtn.Text = "◄";
            PrevBtn.Click += PrevClick;
            PrevBtn.OnClientClick = "disableInputButton(this)";
            PrevBtn.CssClass = "paginationButton";
            NextBtn.Text = "►";
            NextBtn.Click += NextClick;
            NextBtn.OnClientClick = "disableInputButton(this)";
            NextBtn.CssClass = "paginationButton";
            NavText.ID = "PagInfo";
            NavText.CssClass = "paginationOutput";
            GoBtn.Text = "Go";
            GoBtn.Click += GoClick;
            GoBtn.OnClientClick = "disableInputButton(this)";
            GoBtn.CssClass = "paginationButton";
            PopPanel.Style.Add(HtmlTextWriterStyle.Display, "none");
            // The label's click script looks up this id, which is the label's id followed by
            // "_Input".
            PopPanel.ID = "PagInfo_Input";
            PopPanel.CssClass = "paginationPopup";
            PopInput.Width = Unit.Pixel(50);
            PopInput.Attributes.Add("onkeypress", "return disableEnter(this,event)");
            PopInput.Attributes.Add("pattern", "[0-9]*");
            
            Output.Controls.Add(NavPanel);
            Output.Controls.Add(PopPanel);
        }

        public void GetCurrent(int CurrentPage)
        {
            // Button states use the value as passed, before the clamp below. With a current page
            // of 5 and 3 pages, Prev is enabled, Next is disabled and the text reads "3/3".
            if (CurrentPage <= 1) { PrevBtn.Enabled = false; } else { PrevBtn.Enabled = true; }
            if (CurrentPage >= TotalPages) { NextBtn.Enabled = false; } else { NextBtn.Enabled = true; }
            if (CurrentPage > TotalPages) { CurrentPage = TotalPages; }
            NavText.Text = CurrentPage.ToString() + "/" + TotalPages.ToString();
            PopText.Text = TotalPages.ToString();
            if (TotalPages > 1)
            {
                NavText.Attributes.Add("onClick", "var elmt = document.getElementById(this.id+'_Input'); (elmt.style.display!='block') ? elmt.style.display = 'block' : elmt.style.display = 'none';");
            }
        }

        public int GetGoTo(int CurrentPage)
        {
            string InputValue = PopInput.Text.ToString();
            int intInputValue = 0;
            try
            {
                // Examples with 4 pages: "0" gives 1 and "9" gives 4. Text that does not parse,
                // including empty text, returns CurrentPage unchanged.
                intInputValue = Int32.Parse(InputValue);
                if (intInputValue < 1) { intInputValue = 1; }
                else if (intInputValue > TotalPages) { intInputValue = TotalPages; }
            } catch {
                intInputValue = CurrentPage;
            }
            // Writes the clamped number back so the box shows the page actually used.
            PopInput.Text = intInputValue.ToString();
            return intInputValue;
        }
    }
}
