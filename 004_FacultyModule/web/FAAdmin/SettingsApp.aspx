<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.FAAdmin.SettingsApp" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/admin.js"></script>
</head>
<body id="settingBody" runat="server">
    <form id="form1" runat="server">
        <div class="pageHeader">
            <div class="pageTitle">Faculty Portal Settings</div>
            <asp:Label ID="adminFullName" runat="server" CssClass="userName" />
            <a class="topLink" href="Login.aspx?op=Logout">Logout</a>
            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="SaveSettings" />
        </div>
        <div id="MessageBox" class="message"></div>
        <div class="settingForm">
            <h2>General</h2>
            <div id="DivGeneralSettingList" runat="server"></div>
            <h2>Login</h2>
            <div id="DivLoginSettingList" runat="server"></div>
            <h2>Messenger</h2>
            <div id="DivMessengerSettingList" runat="server"></div>
            <h2>Appointments</h2>
            <div id="DivAppointSettingList" runat="server"></div>
            <h2>Evaluations</h2>
            <div id="DivEvaluationSettingList" runat="server"></div>
            <h2>Treatments</h2>
            <div id="DivTreatmentSettingList" runat="server"></div>
            <h2>Notes</h2>
            <div id="DivNotesSettingList" runat="server"></div>
        </div>
    </form>
</body>
</html>
