<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.SelectUser" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/ipad232.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="Logo" runat="server" ImageUrl="~/images/Logo.png" AlternateText="" />
        <asp:Panel ID="PageBody" runat="server" CssClass="pageBody">
            <asp:Panel ID="PageHeader1" runat="server" CssClass="pageHeader">
                <asp:Panel ID="PageNavigation" runat="server" CssClass="pageNavigation">
                    <asp:Button ID="CancelButton" runat="server" Text="Cancel" />
                </asp:Panel>
                <asp:Panel ID="PageTitle" runat="server" CssClass="pageTitle">Select your account</asp:Panel>
                <asp:Panel ID="PagePagination" runat="server" CssClass="pagePagination" />
            </asp:Panel>
            <asp:Panel ID="PageHeader2" runat="server" CssClass="listHeader">
                <asp:Label ID="NameHeader" runat="server" Text="Username" /><asp:Label ID="NameIcon" runat="server" />
                <asp:Label ID="SubjectHeader" runat="server" Text="Provider" /><asp:Label ID="SubjectIcon" runat="server" />
            </asp:Panel>
            <asp:Panel ID="ScrollDiv" runat="server" CssClass="listBody">
                <asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="DataBound">
                    <ItemTemplate>
                        <asp:Panel ID="ClickableRow" runat="server" CssClass="listRow">
                            <asp:Label ID="LogonOutput" runat="server" CssClass="listCell" />
                            <asp:Label ID="ProviderOutput" runat="server" CssClass="listCell" />
                        </asp:Panel>
                    </ItemTemplate>
                </asp:Repeater>
            </asp:Panel>
        </asp:Panel>
    </form>
</body>
</html>
