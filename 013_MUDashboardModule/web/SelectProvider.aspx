<%@ Page Language="C#" Inherits="MUDashboardModule.SelectProvider" %>
<%@ Register TagPrefix="uc" TagName="ProviderSearchPopup" Src="~/Controls/ProviderSearchPopup.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server">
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
        <h2><asp:Literal ID="Literal2" runat="server" Text="Select a provider" /></h2>
        <uc:ProviderSearchPopup ID="ProviderPopup" runat="server" />
        <asp:HiddenField ID="SelectedUserId" runat="server" />
    </form>
</body>
</html>
