/*
 * Builds WebForms navigation panels from NavButton lists. The constructors record which top, side
 * and sub item is selected, create an FPSession and fill the lists through LoadNav. LoadNav adds a
 * single Providers tab and no side items. GetTopNav and GetSideNav turn each NavButton into a
 * HyperLink inside a Panel. GetSideNav also wraps the side items in a Compose block when the top
 * selection is 2.
 */
using MUDashboardModule.Code.Classes;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MUDashboardModule.Code.BaseClasses
{
    public class FpNavigation
    {
        protected const int MaxFolderNameLength = 13;

        /// <summary>
        /// Selections default to 0, which marks no tab as selected in LoadNav.
        /// </summary>
        protected int SelectedTopNav;
        protected int SelectedSideNav;
        protected int SelectedSubNav;

        /// <summary>
        /// Protected, so derived classes can replace or extend these lists after the base
        /// constructor has filled them.
        /// </summary>
        protected List<NavButton> TopNavs;
        protected List<NavButton> SideNavs;

        protected FPSession MySession;

        public FpNavigation()
        {
            MySession = new FPSession();
            SelectedTopNav = 0;
            SelectedSideNav = 0;
            SelectedSubNav = 0;

            LoadNav();
        }

        public FpNavigation(int topNavId, int sideNavId)
        {
            MySession = new FPSession();
            SelectedTopNav = topNavId;
            SelectedSideNav = sideNavId;
            SelectedSubNav = 0;

            LoadNav();
        }

        public FpNavigation(int topNavId, int sideNavId, int subNavId)
        {
            MySession = new FPSession();
            SelectedTopNav = topNavId;
            SelectedSideNav = sideNavId;
            SelectedSubNav = subNavId;

            LoadNav();
        }

        private void LoadNav()
        {
            // CssClass becomes "Tab Select" only when SelectedTopNav is 1; the click handler
            // passes the anchor to the page script disableAnchor.
            var providersNav = new NavButton { Title = "Providers", Url = "~/ipad/ProviderList.aspx?s=ProviderMyList", CssClass = SelectedTopNav == 1 ? "Tab Select" : "Tab", OnClick = "disableAnchor(this)" };
            TopNavs = new List<NavButton> { providersNav };
            SideNavs = new List<NavButton>();
        }

        public Panel GetTopNav()
        {
            var navPanel = new Panel() { ID = "topNav" };

            foreach (var nav in TopNavs)
            {
                navPanel.Controls.Add(nav.GetButton());
            }

            return navPanel;
        }

        public Panel GetSideNav()
        {
            var navPanel = new Panel { ID = "ContentLeft" };

            foreach (var nav in SideNavs)
            {
                navPanel.Controls.Add(nav.GetButton());
                // A sub-panel, when present, is emitted right after its own button.
                if (nav.SubNav != null)
                {
                    navPanel.Controls.Add(nav.GetSubNav());
                }
            }

            // Add Compose Button
            if (SelectedTopNav == 2)
            {
                // Inserted at index 0 after the loop, so the opening markup precedes every side
                // button, and the closing divs added next enclose them inside scrollNav.
                navPanel.Controls.AddAt(0, new LiteralControl("<div class=\"LeftBlank\"><input class=\"BlackButton\" type=\"button\" value=\"Compose\" " +
                                                              "onclick=\"location.href='MessageCompose.aspx'; disableInputButton(this);\" /></div>" +
                                                              "<div id=\"MessageSideNavWrapper\"><div id=\"scrollNav\">"));
                navPanel.Controls.Add(new LiteralControl("</div></div>"));
            }

            return navPanel;
        }
    }

    public class NavButton
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Url { get; set; }
        public string Icon { get; set; }
        public string CssClass { get; set; }
        public Panel SubNav { get; set; }
        public string OnClick { get; set; }
        public string Id { get; set; }

        /// <summary>
        /// Text is assembled as title, then subtitle, then icon wrapper. Example: Title "Inbox",
        /// SubTitle "2 new", Icon "ico" gives &lt;div class="ico"&gt;Inbox&lt;br /&gt;&lt;span
        /// class="TextSmall"&gt;2 new&lt;/span&gt;&lt;/div&gt;.
        /// </summary>
        public HyperLink GetButton()
        {
            var link = new HyperLink()
            {
                NavigateUrl = Url,
                CssClass = CssClass,
                Text = Title,
            };

            if (SubTitle != null)
            {
                link.Text += $"<br /><span class=\"TextSmall\">{SubTitle}</span>";
            }

            if (Icon != null)
            {
                link.Text = $"<div class=\"{Icon}\">{link.Text}</div>";
            }

            if (OnClick != null)
            {
                link.Attributes.Add("onClick", OnClick);
            }

            // Without an Id, ASP.NET assigns the control's id itself.
            if (Id != null)
            {
                link.ID = Id;
            }

            return link;
        }

        public Panel GetSubNav()
        {
            return SubNav;
        }
    }
}
