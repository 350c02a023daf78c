<%@ Page Language="C#" Inherits="MUDashboardModule.DashboardCQM" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" href="/javascript/jquery-ui/themes/base/jquery-ui.min.css" />
    <link rel="stylesheet" href="css/mu.css" />
    <link rel="stylesheet" href="css/cqm.css" />
    <script type="text/javascript" src="/javascript/jquery/jquery.min.js"></script>
    <script type="text/javascript" src="/javascript/jquery-ui/jquery-ui.min.js"></script>
    <script type="text/javascript" src="js/mu.js"></script>
    <script type="text/javascript" src="js/cqm.js"></script>
</head>
<body id="HtmlBody" runat="server">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <div class="Header">
            <asp:Label ID="adminFullName" runat="server" CssClass="adminFullName" />
            <a href="Login.aspx?op=Logout">Sign out</a>
        </div>
        <div class="Provider">
            <asp:Label ID="provFullName" runat="server" /> <asp:Label ID="provCode" runat="server" /> <asp:Label ID="provGroup" runat="server" />
            <input type="button" id="btnSelect" runat="server" value="Select provider" onclick="location.href='SelectProvider.aspx';" />
        </div>
        <div class="Tabs">
            <input type="button" id="SummaryBtn" runat="server" value="Objectives" onclick="location.href='Dashboard.aspx';" />
            <input type="button" id="Button1" runat="server" value="Clinical quality measures" disabled="disabled" />
            <asp:Button ID="PrintBtn" runat="server" Text="Print" OnClientClick="window.open('Print.aspx'); return false;" />
        </div>
        <h2 id="SummaryTitle" runat="server"></h2>
        <div class="DateRange">
            <asp:Label ID="dateLbl" runat="server" />
            <asp:Label ID="datePickFromLabel" runat="server" AssociatedControlID="datePickFrom" Text="From" />
            <input type="text" id="datePickFrom" runat="server" class="datePick" />
            <asp:Label ID="datePickToLabel" runat="server" AssociatedControlID="datePickTo" Text="To" />
            <input type="text" id="datePickTo" runat="server" class="datePick" />
            <asp:Button ID="LoadSummaryBtn" runat="server" Text="Refresh" OnClick="RefreshClick" OnClientClick="disableControls();" />
        </div>
        <% if (Request.QueryString["Error"] != null) { %>
        <div id="ExportError" class="error">The QRDA export failed (error <%: Request.QueryString["Error"] %>)<%: Request.QueryString["Error"] == "1" ? ": no measure was checked." : "." %></div>
        <% } %>
        <asp:Panel ID="CQMList" runat="server" CssClass="CQMList">
            <h3>Reporting year <asp:Label ID="CQMYearLabel" runat="server" /></h3>
            <asp:Panel ID="CQMListScroll" runat="server" CssClass="CQMListScroll" />
        </asp:Panel>
        <div class="Export">
            <input type="button" id="SelectAllBtn" runat="server" value="Select all" onclick="checkAll(true);" />
            <input type="button" id="ClearAllBtn" runat="server" value="Clear all" onclick="checkAll(false);" />
            <asp:Button ID="ExportBtn" runat="server" Text="Export QRDA III" OnClientClick="collectChecked('CheckedCQMs');" OnClick="ExportClick" />
            <asp:Button ID="ExportBtnHidden" runat="server" CssClass="Hidden" Text="Export" OnClick="ExportClick" />
        </div>
        <asp:HiddenField ID="SelectedUserId" runat="server" />
        <asp:HiddenField ID="CheckedCQMs" runat="server" />
        <p class="footer"><asp:Literal ID="Literal2" runat="server" Text="Clinical quality measures of the reporting period" /></p>
    </form>
</body>
</html>
