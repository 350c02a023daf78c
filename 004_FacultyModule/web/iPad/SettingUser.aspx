<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.SettingUser" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/ipad232.js"></script>
</head>
<body id="HtmlBody" runat="server">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <div class="pageHeader">
            <div class="pageTitle">Settings</div>
            <asp:Label ID="Message" runat="server" CssClass="message" />
            <asp:Button ID="OKButton" runat="server" Text="OK" OnClick="OkButtonClick" />
        </div>
        <asp:Panel ID="SettingForm" runat="server" CssClass="settingForm">
            <div class="settingRow"><label for="PracticeList">Practice</label>
                <asp:DropDownList ID="PracticeList" runat="server" AutoPostBack="true" /></div>
            <div class="settingRow"><label for="ClinicList">Clinic</label>
                <asp:DropDownList ID="ClinicList" runat="server" AutoPostBack="true" /></div>
            <div class="settingRow"><label for="ClinicTimeList">Session</label>
                <asp:DropDownList ID="ClinicTimeList" runat="server" /></div>
            <div class="settingRow"><label for="DisciplineList">Discipline</label>
                <asp:DropDownList ID="DisciplineList" runat="server" /></div>
            <div class="settingRow"><label for="MaxRowsList">Rows per page</label>
                <asp:DropDownList ID="MaxRowsList" runat="server" /></div>
            <div class="settingRow"><label for="NameDisplayFormatList">Show names as</label>
                <asp:DropDownList ID="NameDisplayFormatList" runat="server" /></div>
            <div class="settingRow"><label for="HideMissingConsent">Hide treatments without consent</label>
                <asp:CheckBox ID="HideMissingConsent" runat="server" /></div>
            <div class="settingRow"><label id="EmailNotificationLabel" runat="server" for="EmailNotification">E-mail notification</label>
                <asp:DropDownList ID="EmailNotification" runat="server" /></div>
        </asp:Panel>
        <asp:Panel ID="Output" runat="server" CssClass="versionInfo" />
    </form>
</body>
</html>
