<%@ Page Language="C#" Inherits="MUDashboardModule.PrintPage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" href="/javascript/jquery-ui/themes/base/jquery-ui.min.css" />
    <link rel="stylesheet" href="css/mu.css" />
    <link rel="stylesheet" href="css/cqm.css" />
    <script type="text/javascript" src="/javascript/jquery/jquery.min.js"></script>
    <script type="text/javascript" src="/javascript/jquery-ui/jquery-ui.min.js"></script>
    <script type="text/javascript" src="js/mu.js"></script>
</head>
<body id="HtmlBody" runat="server" class="Print">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="false" />
        <h1>Meaningful Use Summary</h1>
        <div class="ProviderPrint">
            <div><b>Provider:</b> <asp:Label ID="provFullName" runat="server" /> (<asp:Label ID="provCode" runat="server" />) <asp:Label ID="provGroup" runat="server" /></div>
            <div><b>License #:</b> <asp:Label ID="Cda" runat="server" /> &nbsp; <b>NPI #:</b> <asp:Label ID="Npi" runat="server" /> &nbsp; <b><asp:Label ID="TinLbl" runat="server" /> #:</b> <asp:Label ID="Tin" runat="server" /></div>
            <div><b>Reporting period:</b> <asp:Label ID="dateLbl" runat="server" /></div>
        </div>
        <h2>Core objectives</h2>
        <asp:Panel ID="MuList" runat="server" CssClass="MUListPrint">
            <asp:Panel ID="MuListScroll" runat="server" />
            <asp:Panel ID="MuListEmpty" runat="server" CssClass="ListEmpty">No reporting period is set.</asp:Panel>
        </asp:Panel>
        <asp:Panel ID="MuList2" runat="server" CssClass="MUListPrint">
            <asp:Panel ID="MuListScroll2" runat="server" />
            <asp:Panel ID="MuListEmpty2" runat="server" CssClass="ListEmpty">No reporting period is set.</asp:Panel>
        </asp:Panel>
        <asp:Panel ID="MedicaidVolume" runat="server" CssClass="MedicaidVolumePrint" />
        <h2>Clinical quality measures <asp:Panel ID="CQMYearPanel" runat="server" CssClass="inline" /></h2>
        <asp:Panel ID="CQMList" runat="server" CssClass="CQMListPrint">
            <asp:Panel ID="CQMListSubHeader" runat="server" CssClass="CQMListRowPrint CQMListHeadPrint">
                <div id="CQMNumberHeader" runat="server" class="DetailCQMNumberPrint">#</div>
                <div class="DetailCQMNamePrint">Measure</div>
                <div class="DetailCQMPercentPrint">%</div>
                <div class="DetailCQMExceptionPrint">Excep.</div>
                <div class="DetailCQMExclusionPrint">Excl.</div>
                <div class="DetailCQMResultPrint">Num. / Denom.</div>
            </asp:Panel>
            <asp:Panel ID="CQMListScroll" runat="server" />
            <asp:Panel ID="CQMListEmpty" runat="server" CssClass="ListEmpty">No clinical quality measures.</asp:Panel>
        </asp:Panel>
        <asp:HiddenField ID="SelectedUserId" runat="server" />
    </form>
</body>
</html>
