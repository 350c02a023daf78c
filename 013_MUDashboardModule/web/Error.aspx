<%@ Page Language="C#" Inherits="MUDashboardModule.Error" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <link rel="stylesheet" href="css/mu.css" />
</head>
<body id="HtmlBody" runat="server">
    <form id="form2" runat="server">
        <h1><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:GlobalResources, ProductName %>" /></h1>
        <h2><asp:Literal ID="Literal2" runat="server" Text="Sorry, an error occurred while processing your request." /></h2>
        <asp:Panel ID="Output" runat="server"><a href="Default.aspx">Back to the start page</a></asp:Panel>
    </form>
</body>
</html>
