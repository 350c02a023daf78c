/*
 * Builds a server-side pager. The constructor creates First, Previous, Last and Next buttons and a
 * page drop-down, wires them to the caller's handlers and adds them to the given panel. After each
 * postback the page calls Output to set which buttons are enabled and to refill the list, and it
 * reads the chosen page with GetGoTo. Changing the page itself is left to the handlers.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MUDashboardModule.Code.Classes
{
    public class WebPagination
    {
        public Panel NavPanel;

        public Button FirstBtn;
        public Button PrevBtn;
        public Button NextBtn;
        public Button LastBtn;

        public Panel PopPanel;
        public DropDownList PopInput;

        /// <summary>
        /// The controls are created dynamically, so the pager must be built again on each postback
        /// for its Click and SelectedIndexChanged handlers to fire.
        /// </summary>
        public WebPagination(Panel Output, EventHandler PrevClick, EventHandler NextClick, EventHandler GoClick, EventHandler FirstClick, EventHandler LastClick)
        {
            PrevBtn = new Button();
            NextBtn = new Button();
            FirstBtn = new Button();
            LastBtn = new Button();
            NavPanel = new Panel();

            PopPanel = new Panel();
            PopInput = new DropDownList();

            // Controls render in the order they are added: First, Previous, Last, Next, then the
            // page list.
            NavPanel.Controls.Add(FirstBtn);
            NavPanel.Controls.Add(PrevBtn);
            NavPanel.Controls.Add(LastBtn);
            NavPanel.Controls.Add(NextBtn);

            NavPanel.Controls.Add(PopInput);

            PrevBtn.Click += PrevClick;
            // Before posting back, each button also runs the page's disableControls() script on
            // the client.
            PrevBtn.OnClientClick = "disableControls();";

            FirstBtn.Click += FirstClick;
            FirstBtn.OnClientClick = "disableControls();";

            NextBtn.Click += NextClick;
            NextBtn.OnClientClick = "disableControls();";

            LastBtn.Click += LastClick;
            LastBtn.OnClientClick = "disableControls();";

            PopPanel.ID = "PagInfo" + System.Guid.NewGuid().ToString() + "_Input";
            PopInput.Attributes.Add("onchange", "disableControls();");

            // With AutoPostBack, a change of selection posts back at once and raises GoClick.
            PopInput.SelectedIndexChanged += GoClick;
            PopInput.AutoPostBack = true;

            Output.Controls.Add(NavPanel);
        }

        public void SetNavCss(String frame, String first, String prev, String last, String next)
        {
            PrevBtn.CssClass = prev;
            FirstBtn.CssClass = first;
            NavPanel.CssClass = frame;
            NextBtn.CssClass = next;
            LastBtn.CssClass = last;
        }

        public void SetPopupCss(String frame, String go, String input, String text)
        {
            PopPanel.CssClass = frame;
            PopInput.CssClass = input;
        }

        /// <summary>
        /// Example: page 3 of 5 enables all four buttons and lists "1 of 5" through "5 of 5" with
        /// index 2 selected. Page 7 of 5 disables Next and Last and clamps the selection to "5 of
        /// 5".
        /// </summary>
        public void Output(Int32 CurrentPage, Int32 TotalPages)
        {
            // Zero pages is shown as page 1 of 1, so the list is never empty and both directions
            // are disabled.
            if (TotalPages == 0)
                TotalPages = CurrentPage = 1;

            if (CurrentPage <= 1)
            {
                PrevBtn.Enabled = false;
                FirstBtn.Enabled = false;
            }
            else
            {
                PrevBtn.Enabled = true;
                FirstBtn.Enabled = true;
            }

            if (CurrentPage >= TotalPages)
            {
                NextBtn.Enabled = false;
                LastBtn.Enabled = false;
            }
            else
            {
                NextBtn.Enabled = true;
                LastBtn.Enabled = true;
            }

            // Clamped after the button checks, which already treat a page past the end as the last
            // page.
            if (CurrentPage > TotalPages)
                CurrentPage = TotalPages;

            // The list is rebuilt on every call because the total can change between requests.
            PopInput.Items.Clear();
            for (Int32 p = 1; p <= TotalPages; p++)
                PopInput.Items.Add(p.ToString() + " of " + TotalPages.ToString());

            PopInput.SelectedIndex = CurrentPage - 1;
        }

        /// <summary>
        /// SelectedIndex is zero-based, so adding 1 gives the chosen page number.
        /// </summary>
        public Int32 GetGoTo(Int32 CurrentPage)
        {
            return (PopInput.SelectedIndex + 1);
        }
    }
}
