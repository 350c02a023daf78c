<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.ErrorInvalidObject" %>
<!DOCTYPE html>
<html>
<head><title>Error</title><link href="css/site.css" rel="stylesheet" type="text/css" /></head>
<body class="login">
    <form id="form1" runat="server">
        <div class="loginBox">
            <h1><asp:Literal ID="Literal1" runat="server" /></h1>
            <p>The item you asked for cannot be shown: it does not exist or is not in a state this page shows.</p>
            <asp:Button ID="Button1" runat="server" Text="Back" OnClientClick="history.back(); return false;" />
            <asp:Panel ID="Output" runat="server" />
        </div>
    </form>
</body>
</html>
