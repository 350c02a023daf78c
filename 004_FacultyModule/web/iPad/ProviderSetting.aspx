<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.ProviderSetting" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form2" runat="server">
        <div class="pageHeader">
            <span class="pageTitle">Provider list settings</span>
            <asp:Button ID="SearchButton" runat="server" Text="OK" OnClick="OKClick" />
        </div>
        <div class="settingForm">
            <div class="settingRow"><asp:CheckBox ID="HideNoUnapproved" runat="server" Text="Hide providers with nothing to approve" /></div>
        </div>
        <asp:Panel ID="Output" runat="server" />
    </form>
</body>
</html>
