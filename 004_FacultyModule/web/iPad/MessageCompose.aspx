<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.ipad.MessageCompose" %>
<%@ Register Src="~/Controls/MessageContactPopup.ascx" TagPrefix="uc" TagName="MessageContactPopup" %>
<%-- Compose, reply, reply all, forward or send to a user. The recipients window (ContactPopup)
     fills the *Comp fields: ids separated by [is], and each recipient's id[us]type[us]names. --%>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/ipad232.js"></script>
    <script type="text/javascript" src="js/detail.js"></script>
    <script type="text/javascript" src="js/compose.js"></script>
</head>
<body id="HtmlBody" runat="server">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="true" />
        <asp:HiddenField ID="ErrorRecipient" runat="server" />
        <asp:HiddenField ID="RecipientListToFieldComp" runat="server" />
        <asp:HiddenField ID="RecipientListCcFieldComp" runat="server" />
        <asp:HiddenField ID="RecipientListBccFieldComp" runat="server" />
        <asp:HiddenField ID="RecipientListAllFieldComp" runat="server" />
        <asp:HiddenField ID="FirstNameFirst" runat="server" />
        <asp:HiddenField ID="PreDefinedUserName" runat="server" />
        <asp:HiddenField ID="PreDefinedUserID" runat="server" />
        <asp:HiddenField ID="ValidationMode" runat="server" />
        <asp:HiddenField ID="SendToDeleted" runat="server" />
        <div class="pageHeader">
            <span class="pageTitle">New Message</span>
            <input type="button" class="OrangeButton" value="Cancel" onclick="history.back()" />
            <asp:Button ID="myButton" runat="server" Text="Send" CssClass="GreenButton" OnClick="GoToSend" />
        </div>
        <div class="settingForm">
            <div class="settingRow"><a href="#" onclick="openContactWindow(); return false;">To:</a>
                <span id="ToRecip" runat="server" class="recipients"></span>
                <asp:HyperLink ID="ErrorMessageTo" runat="server" CssClass="error" /></div>
            <div class="settingRow"><a href="#" onclick="openContactWindow(); return false;">Cc:</a>
                <span id="CcRecip" runat="server" class="recipients"></span>
                <asp:HyperLink ID="ErrorMessageCc" runat="server" CssClass="error" /></div>
            <div class="settingRow"><a href="#" onclick="openContactWindow(); return false;">Bcc:</a>
                <span id="BccRecip" runat="server" class="recipients"></span>
                <asp:HyperLink ID="ErrorMessageBcc" runat="server" CssClass="error" /></div>
            <div class="settingRow">Subject: <asp:TextBox ID="SubjectInput" runat="server" MaxLength="50" />
                <input type="text" id="SubjectCountLabel" runat="server" readonly="readonly" /></div>
            <div class="settingRow"><label><input type="checkbox" id="IsPriorityChk" runat="server" /> Urgent</label></div>
            <div class="settingRow"><asp:TextBox ID="MessageTextInput" runat="server" TextMode="MultiLine" Rows="12" Columns="70" />
                <input type="text" id="MessageCountLabel" runat="server" readonly="readonly" /></div>
        </div>
        <uc:MessageContactPopup ID="ContactPopup" runat="server" />
    </form>
    <script type="text/javascript">showRecipients();</script>
</body>
</html>
