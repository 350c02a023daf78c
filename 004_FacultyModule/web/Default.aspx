<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Code.BaseClasses.BasePage" %>
<script runat="server">
    // The landing page after sign-in: BasePage checks the version and the ticket (no ticket goes
    // to Login.aspx), then the user's appointments are shown.
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Redirect("~/iPad/ApptList.aspx?s=MyApptList");
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body></body>
</html>
