<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Login" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="css/site.css" rel="stylesheet" type="text/css" />
</head>
<body class="login">
    <form id="form1" runat="server" defaultbutton="SubmitButton">
        <asp:HiddenField ID="LoginModeValue" runat="server" />
        <asp:Panel ID="LoginBox" runat="server" CssClass="loginBox">
            <asp:Panel ID="LoginBody" runat="server" CssClass="loginBody">
                <asp:Panel ID="LoginUser" runat="server" CssClass="loginField">
                    <label for="UserName">Username</label>
                    <asp:TextBox ID="UserName" runat="server" autocomplete="off" autocapitalize="off" />
                </asp:Panel>
                <asp:Panel ID="LoginPass" runat="server" CssClass="loginField">
                    <asp:Label ID="FieldTitle" runat="server" AssociatedControlID="Password" />
                    <asp:TextBox ID="Password" runat="server" TextMode="Password" />
                </asp:Panel>
                <asp:Panel ID="LoginDomain" runat="server" CssClass="loginField" Visible="false">
                    <asp:Label ID="DomainTitle" runat="server" Text="Domain" />
                    <span id="Domain" runat="server"></span>
                </asp:Panel>
                <asp:Panel ID="LoginBtn" runat="server" CssClass="loginButton">
                    <asp:Button ID="SubmitButton" runat="server" Text="Login" OnClick="TryLogin" />
                </asp:Panel>
                <asp:Panel ID="LoginErrMsg" runat="server" CssClass="loginError" Visible="false">
                    <asp:Label ID="ErrorText" runat="server" />
                </asp:Panel>
            </asp:Panel>
            <asp:Panel ID="VersionInfo" runat="server" CssClass="versionInfo" />
            <asp:Panel ID="Output" runat="server" CssClass="copyright" />
        </asp:Panel>
    </form>
</body>
</html>
