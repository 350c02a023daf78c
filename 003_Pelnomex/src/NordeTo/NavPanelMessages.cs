using Pelnomex.Constants;

namespace NordeTo
{
    /// <summary>The message the navigation panel posts to the host window.</summary>
    public enum eAxiumAppWindowsMessages
    {
        NavPanelWindowsMessage = AppConstants.WSIM_SIDEBAR_MESSAGE
    }

    /// <summary>
    /// What the panel's message asks for (its wParam). The browser command numbers are those of
    /// 001's AppConstants; expand/collapse takes the next free number.
    /// </summary>
    public enum eNavPanelWindowsMessages
    {
        LaunchMenuOption = AppConstants.BROWSER_SIDEBAR_LAUNCHMENU,
        ExpandOrCollapseNavPanel = AppConstants.BROWSER_SIDEBAR_GETMENUOPT + 1
    }
}
