// Stand-in for CrystalDecisions.Windows.Forms (the SAP Crystal Reports viewer control), which no
// package registry serves. A renderer is not rebuilt: this plain stand-in is a control that
// shows the name of the report it was given and keeps its page position and toolbar settings.
// Only the members part 003 calls are here.
using System.Drawing;
using System.Windows.Forms;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None, GroupTree, ParameterPanel
    }

    public class CrystalReportViewer : Control
    {
        private int currentPage = -1;
        private int zoom = 100;

        public CrystalReportViewer() { BackColor = Color.White; }

        public object ReportSource { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool EnableToolTips { get; set; }
        public bool EnableDrillDown { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowPageNavigateButtons { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowTextSearchButton { get; set; }
        public bool ShowZoomButton { get; set; }

        public void Zoom(int level) { zoom = level; Invalidate(); }

        /// <summary>The page shown, or -1 when there is no report to show.</summary>
        public int GetCurrentPageNumber() { return currentPage; }

        public void ShowFirstPage() { ShowNthPage(1); }
        public void ShowLastPage() { ShowNthPage(1); }

        public void ShowNthPage(int pageNumber)
        {
            currentPage = ReportSource == null ? -1 : 1;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = ReportSource == null ? "" : ReportSource.ToString() + " (" + zoom + "%)";
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
