<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.FAAdmin.SelectUser" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/admin.js"></script>
</head>
<body id="settingBody" runat="server">
    <form id="form1" runat="server">
        <div class="pageTitle">Select your account</div>
        <div id="DivGeneralSettingList" runat="server" class="listBody">
            <asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="DataBound">
                <ItemTemplate>
                    <asp:Panel ID="ClickableRow" runat="server" CssClass="listRow">
                        <asp:Label ID="LogonOutput" runat="server" CssClass="listCell" />
                        <asp:Label ID="ProviderOutput" runat="server" CssClass="listCell" />
                    </asp:Panel>
                </ItemTemplate>
            </asp:Repeater>
        </div>
        <a href="Login.aspx?op=Logout">Cancel</a>
    </form>
</body>
</html>
