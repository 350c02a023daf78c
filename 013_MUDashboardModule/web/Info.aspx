<%@ Page Language="C#" Inherits="MUDashboardModule.InfoPage" %>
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
        <h2 id="StageLbl" runat="server"></h2>
        <div class="Navigation">
            <input type="button" id="SummaryBtn" runat="server" value="Summary" onclick="disableControls(); location.href='Dashboard.aspx';" />
            <input type="button" id="InfoBtn" runat="server" value="Details" />
            <a id="PrevLink" runat="server" class="PrevLink"></a>
            <a id="NextLink" runat="server" class="NextLink"></a>
        </div>
        <div id="DateControl" runat="server" class="DateControl">
            <input type="text" id="datePickFrom" runat="server" class="datePick" /> -
            <input type="text" id="datePickTo" runat="server" class="datePick" />
            <asp:Button ID="LoadSummaryBtn" runat="server" Text="Load Summary" OnClick="RefreshClick" OnClientClick="disableControls();" />
        </div>
        <asp:Label ID="dateLbl" runat="server" CssClass="dateLbl" />
        <h2 id="LeftHeading" runat="server"></h2>
        <h3 id="LeftSubHeading" runat="server"></h3>
        <asp:Panel ID="SummResult" runat="server" EnableViewState="false" CssClass="DetailListRow" />
        <asp:Panel ID="ExclusionReason" runat="server" EnableViewState="false" CssClass="ExclusionReason" />
        <asp:Panel ID="Attest" runat="server" CssClass="Question">
            <asp:Label ID="AttestQuestion" runat="server" CssClass="QuestionText" />
            <asp:RadioButtonList ID="AttestRadios" runat="server" RepeatLayout="Flow" />
            <asp:TextBox ID="AttestText" runat="server" Visible="false" />
            <span id="AttestError" runat="server" class="error"></span>
            <asp:Button ID="AttestSave" runat="server" Text="Save" OnClick="SaveClick" />
        </asp:Panel>
        <asp:Panel ID="Exclude" runat="server" CssClass="Question" Visible="false">
            <asp:Label ID="ExcludeQuestion" runat="server" CssClass="QuestionText" />
            <asp:RadioButtonList ID="ExcludeRadios" runat="server" RepeatLayout="Flow" />
            <asp:Button ID="ExcludeSave" runat="server" Text="Save" OnClick="SaveClick" />
        </asp:Panel>
        <asp:HiddenField ID="AttestSaved" runat="server" />
        <asp:HiddenField ID="AttestClicked" runat="server" />
        <asp:HiddenField ID="ExcludeSaved" runat="server" />
        <asp:HiddenField ID="ExcludeClicked" runat="server" />
        <asp:Panel ID="ObjContent" runat="server" EnableViewState="false" CssClass="ObjContent" />
        <h3>Attestation requirements</h3>
        <asp:Panel ID="Attestation" runat="server" EnableViewState="false" CssClass="InfoSection" />
        <h3>Definitions</h3>
        <asp:Panel ID="Definitions" runat="server" EnableViewState="false" CssClass="InfoSection" />
        <h3>Additional information</h3>
        <asp:Panel ID="Additional" runat="server" EnableViewState="false" CssClass="InfoSection" />
        <p class="footer"><asp:Literal ID="Literal2" runat="server" Text="<%$ Resources:GlobalResources, ProductName %>" /></p>
    </form>
</body>
</html>
