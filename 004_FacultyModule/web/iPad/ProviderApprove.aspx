<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.ProviderApprove" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/ipad232.js"></script>
    <script type="text/javascript" src="js/approve.js"></script>
</head>
<body id="HtmlBody" runat="server">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <input type="text" id="EditNotesKeys" runat="server" style="display: none" />
        <input type="text" id="ApprovalKeys" runat="server" style="display: none" />
        <input type="hidden" id="DeleteAlertKeys" runat="server" />
        <div class="pageHeader">
            <div class="pageTitle">Approvals - Validation</div>
            <a href="<%= ReturnPage %>">Cancel</a>
            <asp:Button ID="ContButton_Checked" runat="server" Text="Continue" OnClick="ContButton_Checked_OnClick" OnClientClick="displayProcessWindow()" />
            <asp:Button ID="PostRedirectButton" runat="server" Text="Next" style="display: none" />
        </div>
        <div class="approveSummary"><%= Checks %> validated, <%= Warnings %> warnings, <%= Errors %> errors</div>
        <asp:Repeater ID="ApprovalList" runat="server" OnItemDataBound="OnItemBind">
            <ItemTemplate>
                <asp:Panel ID="LinePanel" runat="server" CssClass="approveLine">
                    <asp:Label ID="LineKey" runat="server" Text='<%# Eval("Key") %>' style="display: none" />
                    <asp:HiddenField ID="LineData" runat="server" Value='<%# Eval("Data") %>' />
                    <asp:Label ID="LineValid" runat="server" Text='<%# Eval("ApproveType") %>' style="display: none" />
                    <asp:Image ID="ResultIcon" runat="server" AlternateText="" />
                    <asp:Panel ID="ResultOutput" runat="server" CssClass="approveResult" />
                    <span class="approveDescription"><%# Eval("Description") %></span>
                    <asp:Label ID="LineStatus" runat="server" CssClass="approveStatus" Text='<%# Eval("Status") %>' />
                    <span class="approveSite"><%# Eval("Site") %></span>
                    <asp:Panel ID="ErrorMessage" runat="server" Visible="false"><%# Eval("Warning") %></asp:Panel>
                    <asp:Panel ID="EditMessage" runat="server" Visible="false" />
                    <div class="approveDetail"><%# Eval("Detail") %></div>
                </asp:Panel>
            </ItemTemplate>
        </asp:Repeater>
        <div id="LoadingMask" class="popupMask" style="display: none"></div>
    </form>
</body>
</html>
