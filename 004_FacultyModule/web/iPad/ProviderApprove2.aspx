<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.ProviderApprove2" %>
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
        <div class="pageHeader">
            <div class="pageTitle">Approvals - Results</div>
            <a href="<%= ReturnPage %>">Done</a>
            <asp:Button ID="EvalButton" runat="server" Text="Evaluate" Enabled="false" />
        </div>
        <asp:Repeater ID="ApprovalList" runat="server" OnItemDataBound="ConvertListItems">
            <ItemTemplate>
                <div class="approveLine">
                    <asp:Label ID="LineResult" runat="server" Text='<%# Eval("Result") %>' style="display: none" />
                    <asp:Label ID="LineEval" runat="server" Text='<%# Eval("Eval") %>' style="display: none" />
                    <asp:Image ID="ResultIcon" runat="server" AlternateText="" />
                    <asp:Panel ID="ResultOutput" runat="server" CssClass="approveResult" />
                    <span class="approveDescription"><%# Eval("Description") %></span>
                    <span class="approveStatus"><%# Eval("Status") %></span>
                    <span class="approveSite"><%# Eval("Site") %></span>
                    <asp:Panel ID="ErrorMessage" runat="server" Visible="false"><%# Eval("Warning") %></asp:Panel>
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <asp:Panel ID="Output" runat="server" />
    </form>
</body>
</html>
