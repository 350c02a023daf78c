<%@ Page Language="C#" Inherits="MUDashboardModule.ErrorInvalidObject" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" href="css/mu.css" />
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Literal ID="Literal1" runat="server" /></h1>
        <asp:Panel ID="Output" runat="server">The item you asked for is not valid or no longer exists.</asp:Panel>
        <asp:Button ID="Button1" runat="server" Text="Back" OnClientClick="location.href='Default.aspx'; return false;" />
    </form>
</body>
</html>
