<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Error" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title><asp:Literal ID="Literal1" runat="server" Text="Error" /></title>
    <link href="css/site.css" rel="stylesheet" type="text/css" />
</head>
<body id="HtmlBody" runat="server" class="login">
    <form id="form2" runat="server">
        <div class="loginBox">
            <p><asp:Literal ID="Literal2" runat="server" Text="The site cannot run against this database: its version does not match, or an error occurred." /></p>
            <p><a href="Login.aspx">Back to the login page</a></p>
            <asp:Panel ID="Output" runat="server" />
        </div>
    </form>
</body>
</html>
