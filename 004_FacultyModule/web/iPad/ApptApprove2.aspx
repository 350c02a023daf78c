<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.ApptApprove2" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/ipad232.js"></script>
    <script type="text/javascript" src="js/approve.js"></script>
</head>
<body id="HtmlBody" runat="server">
    <form id="form1" runat="server">
        <div class="pageHeader">
            <div class="pageTitle">Approvals - Results</div>
            <a href="<%= ReturnPage %>">Done</a>
            <asp:Button ID="EvalButton" runat="server" Text="Evaluate" Enabled="false" />
            <asp:Button ID="EvalGeneralBtn" runat="server" Text="General" style="display: none" />
            <asp:Button ID="EvalTreatmentBtn" runat="server" Text="Treatments" style="display: none" />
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
    </form>
</body>
</html>
