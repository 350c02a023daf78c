<%@ Page Language="C#" Inherits="MUDashboardModule.MuAdminLogin" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" href="../css/mu.css" />
    <script type="text/javascript" src="../js/mu.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Literal ID="Literal2" runat="server" Text="<%$ Resources:GlobalResources, ProductName %>" /></h1>
        <asp:Panel ID="LoginBox" runat="server" CssClass="LoginBox">
            <h2><asp:Literal ID="Literal3" runat="server" Text="Sign in with your username and " /><span id="authTypeLbl" runat="server">password</span></h2>
            <asp:HiddenField ID="LoginModeValue" runat="server" />
            <div><asp:Label ID="UserNameLabel" runat="server" AssociatedControlID="UserName" Text="Username" />
                <asp:TextBox ID="UserName" runat="server" oninput="enableLogin()" /></div>
            <div><asp:Label ID="paswordLabel" runat="server" AssociatedControlID="Password" />
                <asp:TextBox ID="Password" runat="server" TextMode="Password" oninput="enableLogin()" /></div>
            <input type="submit" id="submitButton" runat="server" value="Sign in" onserverclick="TryLogin" />
            <div id="ErrorMuAdminText" runat="server" class="error"></div>
        </asp:Panel>
        <p class="footer"><asp:Literal ID="Literal4" runat="server" Text="Administration" /></p>
    </form>
</body>
</html>
