<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.ProviderSearch" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/ipad232.js"></script>
    <script type="text/javascript" src="js/approve.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <div class="pageHeader">
            <span class="pageTitle">Search providers</span>
            <asp:Button ID="CloseButton" runat="server" Text="Close" OnClientClick="window.parent.location.reload(); return false;" />
            <asp:Button ID="ResetButton" runat="server" Text="Reset" OnClick="ResetClick" />
            <input type="button" id="ClearButton" runat="server" value="Clear" />
            <asp:Button ID="SearchButton" runat="server" Text="Search" OnClick="SearchClick" />
        </div>
        <div class="settingForm">
            <div class="settingRow">Search <asp:TextBox ID="SearchKeyword" runat="server" /> in <asp:DropDownList ID="SearchType" runat="server" /></div>
            <div class="settingRow">Provider type <asp:DropDownList ID="ProviderType" runat="server" /></div>
            <div class="settingRow">Provider group <asp:DropDownList ID="ProviderGroup" runat="server" /></div>
        </div>
        <div id="LoadingMask" class="popupMask" style="display: none">
            <asp:Image ID="Image1" runat="server" ImageUrl="~/images/Loading.png" AlternateText="" />
            <asp:Image ID="Image2" runat="server" ImageUrl="~/images/LoadingText.png" AlternateText="Loading" />
        </div>
        <asp:Panel ID="Output" runat="server" />
    </form>
</body>
</html>
