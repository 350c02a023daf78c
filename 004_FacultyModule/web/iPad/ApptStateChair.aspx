<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.ApptStateChair" %>
<%-- The chair notification popup of the appointment page: the state, and clearing it. --%>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
</head>
<body class="popupPage">
    <form id="form1" runat="server">
        <div class="pageHeader"><asp:Label ID="LblTitle" runat="server" CssClass="pageTitle" Text="Chair Notification" /></div>
        <asp:Panel ID="Output" runat="server" CssClass="popupBody">
            <div class="settingRow"><input type="image" id="ColorBkgImage" runat="server" src="../images/Blank.png" alt="" onclick="return false;" />
                <asp:Label ID="StateDesc" runat="server" CssClass="stateDesc" /></div>
            <div class="settingRow">Clinic: <asp:Label ID="lblClinic" runat="server" /></div>
            <div class="settingRow">Chair: <asp:Label ID="lblChair" runat="server" /></div>
            <div class="settingRow">Session: <asp:Label ID="lblSession" runat="server" /></div>
        </asp:Panel>
        <div class="popupButtons">
            <asp:Button ID="CloseButton" runat="server" Text="Close" OnClick="CloseWindowClick" />
            <asp:Button ID="ClearNotifBtn" runat="server" Text="Clear Notification" OnClick="ClearNotificationClick" />
        </div>
    </form>
</body>
</html>
