<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.LogoutCountdown" %>
<!DOCTYPE html>
<html>
<head>
    <title>Logout</title>
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript">
        var counter = <%= LogoutCounter %>;
        function tick() {
            document.getElementById('Counter').innerHTML = counter;
            if (counter <= 0) {
                top.location.href = '../Login.aspx?op=Logout';
                return;
            }
            counter--;
            setTimeout(tick, 1000);
        }
    </script>
</head>
<body onload="tick()" class="countdown">
    <form id="form1" runat="server">
        <p>You will be logged out in <span id="Counter"><%= LogoutCounter %></span> seconds.</p>
        <input type="button" value="Stay logged in" onclick="parent.resetTimer()" />
        <input type="button" value="Log out" onclick="top.location.href='../Login.aspx?op=Logout'" />
    </form>
</body>
</html>
