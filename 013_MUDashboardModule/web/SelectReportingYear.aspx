<%@ Page Language="C#" Inherits="MUDashboardModule.SelectReportingYear" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <link rel="stylesheet" href="css/mu.css" />
    <script type="text/javascript" src="js/mu.js"></script>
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
        <h2><asp:Literal ID="Literal2" runat="server" Text="Select a reporting year" /></h2>
        <asp:Panel ID="SelectYearListHeader" runat="server" CssClass="ListHeader">
            <asp:Panel ID="HeaderYear" runat="server" CssClass="YearListYear">Year</asp:Panel>
            <asp:Panel ID="HeaderStage" runat="server" CssClass="YearListStage">Package</asp:Panel>
            <asp:Panel ID="HeaderDateFrom" runat="server" CssClass="YearListDateFrom">From</asp:Panel>
            <asp:Panel ID="HeaderDateTo" runat="server" CssClass="YearListDateTo">To</asp:Panel>
            <asp:Panel ID="HeaderStatus" runat="server" CssClass="YearListStatus">Status</asp:Panel>
            <asp:Panel ID="HeaderSubmitted" runat="server" CssClass="YearListSubmitted">Submitted</asp:Panel>
        </asp:Panel>
        <asp:Panel ID="MuList" runat="server" CssClass="List">
            <asp:Panel ID="MuListScroll" runat="server" CssClass="ListScroll">
                <asp:Panel ID="Year2" runat="server" CssClass="ListRow">
                    <asp:Label ID="Year2Col1" runat="server" CssClass="YearListYear" Text="Year 2" />
                    <asp:PlaceHolder ID="Year2Col2" runat="server" />
                    <asp:Label ID="Year2Col3" runat="server" />
                    <asp:Label ID="Year2Col4" runat="server" />
                    <asp:Label ID="Year2Col5" runat="server" />
                    <asp:PlaceHolder ID="Year2Col6" runat="server" />
                </asp:Panel>
                <asp:Panel ID="Year3" runat="server" CssClass="ListRow">
                    <asp:Label ID="Year3Col1" runat="server" CssClass="YearListYear" Text="Year 3" />
                    <asp:PlaceHolder ID="Year3Col2" runat="server" />
                    <asp:Label ID="Year3Col3" runat="server" />
                    <asp:Label ID="Year3Col4" runat="server" />
                    <asp:Label ID="Year3Col5" runat="server" />
                    <asp:PlaceHolder ID="Year3Col6" runat="server" />
                </asp:Panel>
                <asp:Panel ID="Year4" runat="server" CssClass="ListRow">
                    <asp:Label ID="Year4Col1" runat="server" CssClass="YearListYear" Text="Year 4" />
                    <asp:PlaceHolder ID="Year4Col2" runat="server" />
                    <asp:Label ID="Year4Col3" runat="server" />
                    <asp:Label ID="Year4Col4" runat="server" />
                    <asp:Label ID="Year4Col5" runat="server" />
                    <asp:PlaceHolder ID="Year4Col6" runat="server" />
                </asp:Panel>
                <asp:Panel ID="Year5" runat="server" CssClass="ListRow">
                    <asp:Label ID="Year5Col1" runat="server" CssClass="YearListYear" Text="Year 5" />
                    <asp:PlaceHolder ID="Year5Col2" runat="server" />
                    <asp:Label ID="Year5Col3" runat="server" />
                    <asp:Label ID="Year5Col4" runat="server" />
                    <asp:Label ID="Year5Col5" runat="server" />
                    <asp:PlaceHolder ID="Year5Col6" runat="server" />
                </asp:Panel>
                <asp:Panel ID="Year6" runat="server" CssClass="ListRow">
                    <asp:Label ID="Year6Col1" runat="server" CssClass="YearListYear" Text="Year 6" />
                    <asp:PlaceHolder ID="Year6Col2" runat="server" />
                    <asp:Label ID="Year6Col3" runat="server" />
                    <asp:Label ID="Year6Col4" runat="server" />
                    <asp:Label ID="Year6Col5" runat="server" />
                    <asp:PlaceHolder ID="Year6Col6" runat="server" />
                </asp:Panel>
            </asp:Panel>
        </asp:Panel>
        <asp:Button ID="SearchSelectBtn" runat="server" CssClass="Hidden" Text="Open" OnClick="SelectClick" />
        <asp:Button ID="SetStageBtn" runat="server" CssClass="Hidden" Text="Set package" OnClick="SetStageClick" />
        <asp:HiddenField ID="SelectedYear" runat="server" />
        <asp:HiddenField ID="SelectedDateFrom" runat="server" />
        <asp:HiddenField ID="SelectedDateTo" runat="server" />
        <asp:HiddenField ID="SelectedStage" runat="server" />
    </form>
</body>
</html>
