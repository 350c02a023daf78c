<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.FAAdmin.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/admin.js"></script>
</head>
<body class="login" onload="initLogin()">
    <form id="form1" runat="server">
        <asp:HiddenField ID="LoginModeValue" runat="server" />
        <div class="loginBox">
            <div class="loginField">
                <asp:Label ID="UserNameLabel" runat="server" AssociatedControlID="UserName" Text="Username" />
                <asp:TextBox ID="UserName" runat="server" autocomplete="off" onkeyup="enableLogin()" />
            </div>
            <div class="loginField">
                <asp:Label ID="paswordLabel" runat="server" AssociatedControlID="Password" />
                <asp:TextBox ID="Password" runat="server" TextMode="Password" onkeyup="enableLogin()" />
            </div>
            <div id="DomainTitle" runat="server" class="loginField">Domain <span id="Domain" runat="server"></span></div>
            <div class="loginButton">
                <input id="submitButton" type="submit" runat="server" value="Login" onserverclick="TryLogin" />
            </div>
            <div id="ErrorFaAdminText" runat="server" class="loginError"></div>
            <div id="InfoFaAdminText" runat="server" class="loginInfo"></div>
            <asp:Literal ID="Literal2" runat="server" />
        </div>
    </form>
</body>
</html>
