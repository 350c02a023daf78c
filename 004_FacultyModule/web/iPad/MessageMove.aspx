<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.MessageMove" %>
<%@ Import Namespace="DataModel.DataTransferObject.Communication.Messenger" %>
<%-- The folders a message may be moved to, over the message list or the message; a click moves it there. --%>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
</head>
<body class="popupPage">
    <form id="form1" runat="server">
        <div class="pageHeader">
            <asp:Image ID="Image1" runat="server" ImageUrl="~/images/Logo.png" AlternateText="" />
            <span class="pageTitle">Move to</span>
            <asp:Button ID="myButton" runat="server" Text="Cancel" OnClientClick="window.parent.closeMaskPage(); return false;" />
        </div>
        <div class="folderParent"><asp:Label ID="ParentFolderName" runat="server" /></div>
        <asp:Repeater ID="FolderGrid" runat="server" OnItemDataBound="FolderItemBound">
            <ItemTemplate>
                <div class="listRow folderRow" onclick="window.parent.submitMessages('Move', <%# ((FolderDto)Container.DataItem).Id %>)">
                    <asp:Label ID="NameOutput" runat="server" />
                </div>
            </ItemTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
