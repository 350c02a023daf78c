<%@ Page Language="C#" Inherits="MUDashboardModule.Dashboard" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" href="/javascript/jquery-ui/themes/base/jquery-ui.min.css" />
    <link rel="stylesheet" href="css/mu.css" />
    <script type="text/javascript" src="/javascript/jquery/jquery.min.js"></script>
    <script type="text/javascript" src="/javascript/jquery-ui/jquery-ui.min.js"></script>
    <script type="text/javascript" src="js/mu.js"></script>
</head>
<body id="HtmlBody" runat="server">
    <form id="form1" runat="server">
        <div class="Header">
            <asp:Label ID="adminFullName" runat="server" CssClass="adminFullName" />
            <a href="Login.aspx?op=Logout">Sign out</a>
        </div>
        <div class="Provider">
            <asp:Label ID="provFullName" runat="server" /> <asp:Label ID="provCode" runat="server" /> <asp:Label ID="provGroup" runat="server" />
            <input type="button" id="btnSelect" runat="server" value="Select provider" onclick="location.href='SelectProvider.aspx';" />
        </div>
        <h2 id="SummaryTitle" runat="server"></h2>
        <div class="DateControl">
            <input type="text" id="datePickFrom" runat="server" class="datePick" /> -
            <input type="text" id="datePickTo" runat="server" class="datePick" />
            <asp:Button ID="LoadSummaryBtn" runat="server" Text="Load Summary" OnClick="RefreshClick" OnClientClick="disableControls();" />
            <asp:Label ID="dateLbl" runat="server" CssClass="dateLbl" />
        </div>
        <h3>Objectives</h3>
        <asp:Panel ID="MuListScroll" runat="server" EnableViewState="false" CssClass="MUList" />
        <asp:Panel ID="MuListEmpty" runat="server" CssClass="ListEmpty">Enter a valid date range.</asp:Panel>
        <asp:Panel ID="MuListScroll2" runat="server" EnableViewState="false" CssClass="MUList" />
        <asp:Panel ID="MuListEmpty2" runat="server" CssClass="ListEmpty">Enter a valid date range.</asp:Panel>
        <h3>Medicaid patient volume</h3>
        <asp:DropDownList ID="MedicaidVolumeCriteria" runat="server" AutoPostBack="true" OnSelectedIndexChanged="MedicaidVolumeChange">
            <asp:ListItem Text="EP" Value="EP" />
            <asp:ListItem Text="Faculty" Value="Faculty" />
            <asp:ListItem Text="Proxy" Value="Proxy" />
        </asp:DropDownList>
        <asp:Panel ID="MedicaidVolumeProgress" runat="server" EnableViewState="false" CssClass="MUList" />
        <asp:HiddenField ID="SelectedUserId" runat="server" />
    </form>
</body>
</html>
