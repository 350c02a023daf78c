<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.ApptStartCheck" %>
<%-- The start-check popup of the appointment page: the notice, then the checks and the start check. --%>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
</head>
<body class="popupPage">
    <form id="form1" runat="server">
        <div class="pageHeader">
            <asp:Image ID="Image1" runat="server" ImageUrl="~/images/Logo.png" AlternateText="" />
            <asp:Label ID="ContentTitle" runat="server" CssClass="pageTitle" />
        </div>
        <div class="popupBody"><asp:Label ID="ContentText" runat="server" /></div>
        <div class="popupButtons">
            <%-- Closing reloads the appointment page, which then shows the start check. --%>
            <asp:Button ID="CloseButton" runat="server" Text="Close" OnClientClick="window.parent.location.reload(); return false;" />
            <asp:Button ID="NextButton" runat="server" Text="Next" OnClick="NextButtonClick" />
            <asp:Button ID="SubmitButton" runat="server" Text="Start Check" OnClick="SubmitButtonClick" Visible="false" />
        </div>
    </form>
</body>
</html>
