using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FacultyModule.Code.UXItems
{
    /// <summary>
    /// The class provide pagination function. The return output commands by default are "Prev <<, page/totalPages, Next >>,
    /// when click on the "Prev" and "Next" button, the output will response the certain event. Clock on the Page/totalPages, 
    /// the pagination will be toggle show and hide. A popup will aslo to input exact page number and response to the goBtn even
    /// when the user click on "Go"
    /// Example:
    /// <code>
    ///     WebPagination w = new WebPagination(out put_panel_holer, onclick_for_prev_function, onclick_for_next_function, onclick_for_goBtn_function);
    ///     w.Output(currentPage, totalPage);
    /// </code>
    /// 
    /// </summary>
    public class WebPagination
    {
        private const string PrevArrowText = "◄";
        private const string NextArrowText = "►";
        private const string GoButtonText = "Go";
        private const string PageDividerText = "/";

        public Panel NavPanel;
        public Label NavText;
        public Button PrevBtn;
        public Button NextBtn;

        public Panel PopPanel;
        public Label PopText;
        public TextBox PopInput;
        public Button GoBtn;

        public WebPagination(Panel output, EventHandler prevClick, EventHandler nextClick, EventHandler goClick)
        {
            PrevBtn = new Button();
            NextBtn = new Button();
            GoBtn = new Button();

            NavPanel = new Panel();
            NavText = new Label();

            PopPanel = new Panel();
            PopInput = new TextBox();
            PopText = new Label();

            NavPanel.Controls.Add(PrevBtn);
            NavPanel.Controls.Add(NavText);
            NavPanel.Controls.Add(NextBtn);

            PopPanel.Controls.Add(new LiteralControl("Go to: "));
            PopPanel.Controls.Add(PopInput);
            PopPanel.Controls.Add(new LiteralControl(PageDividerText));
            PopPanel.Controls.Add(PopText);
            PopPanel.Controls.Add(GoBtn);

            PrevBtn.Text = PrevArrowText;
            PrevBtn.Click += prevClick;
            PrevBtn.OnClientClick = "disableInputButton(this)";
            

            NextBtn.Text = NextArrowText;
            NextBtn.Click += nextClick;
            NextBtn.OnClientClick = "disableInputButton(this)";

            // The Guid keeps the id unique when several paginators are on one page; the popup id
            // and the client toggle script both derive from it.
            NavText.ID = "PagInfo" + Guid.NewGuid().ToString();  //To be carefull with cursor.js 
            
            GoBtn.Text = GoButtonText;
            GoBtn.Click += goClick;
            GoBtn.OnClientClick = "disableInputButton(this)";

            PopPanel.Style.Add(HtmlTextWriterStyle.Display, "none");
            // The client script looks up the popup as this label's id plus "_Input", so the two
            // ids must stay in step.
            PopPanel.ID = NavText.ID + "_Input";
            PopInput.Width = 50;

            // The client function blocks Enter in the input; the pattern attribute only hints at
            // digits, so GetGoTo still checks the value.
            PopInput.Attributes.Add("onkeypress", "return disableEnter(this,event)");
            PopInput.Attributes.Add("pattern", "[0-9]*");

            // Populate output panel
            output.Controls.Add(NavPanel);
            output.Controls.Add(PopPanel);
        }

        public void SetNavCss(string frame, string prev, string text, string next)
        {
            PrevBtn.CssClass = prev;
            NavPanel.CssClass = frame;
            NextBtn.CssClass = next;
            NavText.CssClass = text;
        }
        public void SetPopupCss(string frame, string go, string input, string text)
        {
            PopPanel.CssClass = frame;
            GoBtn.CssClass = go;
            PopInput.CssClass = input;
            PopText.CssClass = text;
        }

        // Enable / disable pagination by passing currentPage and totalPage information
        public void Output(int currentPage, int totalPages)
        {
            // No pages is shown as page 1 of 1 with both buttons disabled.
            if (totalPages == 0)
                totalPages = currentPage = 1;

            // Determine possible paging
            PrevBtn.Enabled = currentPage > 1;
            // Enable flags are set before the page is clamped, so a page past the end still leaves
            // Prev enabled.
            NextBtn.Enabled = currentPage < totalPages;

            // Reset current page if it's larger than total page
            if (currentPage > totalPages)
                currentPage = totalPages;

            // Update output
            NavText.Text = currentPage + "/" + totalPages;                
            PopText.Text = totalPages.ToString(CultureInfo.InvariantCulture);

            //Show Input form only if totalPages greater than 1
            if (totalPages > 1)
            {
                // The toggle is only attached for more than one page; it is never removed when the
                // count later drops to one.
                NavText.Attributes.Add("onClick", "var elmt = document.getElementById(this.id+'_Input'); (elmt.style.display!='block') ? elmt.style.display = 'block' : elmt.style.display = 'none';");
            }
        }

        // Return page number specified by user
        public int GetGoTo(int currentPage)
        {
            // The maximum is read back from the label set by Output, so Output must have run on
            // this control first.
            var strInput = PopInput.Text;
            var strMaxInput = PopText.Text;

            int input, maxInput;

            try
            {
                input = int.Parse(strInput);
                maxInput = int.Parse(strMaxInput);
            }
            catch
            {
                // Any unparsable value falls back to the current page, for example "abc" with
                // current page 4 returns 4.
                input = currentPage;
                maxInput = currentPage;
            }

            // Clamps to the range 1 to max, for example 0 becomes 1 and 99 with 12 pages becomes
            // 12; the clamped value is written back to the box.
            input = input < 1 ? 1 : input;
            input = input > maxInput ? maxInput : input;
            PopInput.Text = input.ToString(CultureInfo.InvariantCulture);
            return input;
        }
    }
}
