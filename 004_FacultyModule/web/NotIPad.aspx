<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head><title>iPad only</title><link href="css/site.css" rel="stylesheet" type="text/css" /></head>
<body class="login">
    <div class="loginBox"><p>This site can only be used from an iPad.</p></div>
</body>
</html>
