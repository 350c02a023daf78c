<%@ Page Language="C#" Inherits="MUDashboardModule.DetailsCqm" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" href="css/mu.css" />
    <link rel="stylesheet" href="css/cqm.css" />
    <script type="text/javascript" src="js/mu.js"></script>
    <script type="text/javascript" src="js/cqm.js"></script>
</head>
<body id="HtmlBody" runat="server">
    <form id="form1" runat="server">
        <div class="Header">
            <asp:Label ID="adminFullName" runat="server" CssClass="adminFullName" />
            <a href="Login.aspx?op=Logout">Sign out</a>
        </div>
        <div class="Provider">
            <asp:Label ID="provFullName" runat="server" /> <asp:Label ID="provCode" runat="server" /> <asp:Label ID="provGroup" runat="server" />
        </div>
        <div class="Tabs">
            <input type="button" id="SummaryBtn" runat="server" value="Objectives" onclick="location.href='Dashboard.aspx';" />
            <input type="button" id="InfoBtn" runat="server" value="Clinical quality measures" onclick="location.href='DashboardCQM.aspx';" />
        </div>
        <h2 id="StageLbl" runat="server"></h2>
        <div class="DateRange"><asp:Label ID="dateLbl" runat="server" /> (reporting year <asp:Label ID="CQMYearLabel" runat="server" />)</div>
        <div class="PrevNext"><a id="PrevLink" runat="server"></a> <a id="NextLink" runat="server"></a></div>
        <h3 id="LeftHeading" runat="server"></h3>
        <asp:Panel ID="SummResult" runat="server" />
        <asp:Panel ID="ObjContent" runat="server" CssClass="ObjContent" />
        <asp:Panel ID="DetailsSearch" runat="server" CssClass="DetailsSearch">
            <asp:Panel ID="SearchBody" runat="server">
                <asp:Panel ID="SearchPanel" runat="server" DefaultButton="SearchButton">
                    <asp:DropDownList ID="SearchOn" runat="server">
                        <asp:ListItem Text="Chart" Value="0" />
                        <asp:ListItem Text="Last Name" Value="1" Selected="True" />
                        <asp:ListItem Text="First Name" Value="2" />
                    </asp:DropDownList>
                    <asp:TextBox ID="SearchKeyword" runat="server" MaxLength="40" />
                    <asp:RadioButton ID="SearchAll" runat="server" GroupName="SearchType" Text="All" Checked="true" />
                    <asp:RadioButton ID="SearchNumerator" runat="server" GroupName="SearchType" Text="Numerator" />
                    <asp:RadioButton ID="SearchDenominator" runat="server" GroupName="SearchType" Text="Denominator only" />
                    <asp:RadioButton ID="SearchInMeasure" runat="server" GroupName="SearchType" Text="In measure" />
                    <asp:Button ID="SearchButton" runat="server" Text="Search" OnClick="RefreshClick" OnClientClick="disableControls();" />
                    <asp:Button ID="SearchResetBtn" runat="server" Text="Reset" OnClientClick="clearSearchWindow('SearchKeyword', 'SearchOn', 'SearchAll'); return false;" />
                    <asp:HiddenField ID="DefaultOn" runat="server" Value="1" />
                </asp:Panel>
            </asp:Panel>
            <asp:Panel ID="PaginationPanel" runat="server" CssClass="PaginationPanel" />
            <asp:Panel ID="ListHeader" runat="server" CssClass="ListHeader">
                <span class="Details_CQMSearchListCheck"></span>
                <asp:Button ID="Chart" runat="server" Text="Chart" OnClick="SortClick" />
                <asp:Button ID="LastName" runat="server" Text="Last Name" OnClick="SortClick" />
                <asp:Button ID="FirstName" runat="server" Text="First Name" OnClick="SortClick" />
                <asp:Button ID="ApptDateTime" runat="server" Text="Date" OnClick="SortClick" Visible="false" />
                <asp:Button ID="Numerator" runat="server" Text="In Numerator" OnClick="SortClick" />
                <asp:Button ID="Exclusion" runat="server" Text="Excl." OnClick="SortClick" />
                <asp:Button ID="Exception" runat="server" Text="Excep." OnClick="SortClick" />
            </asp:Panel>
            <asp:Panel ID="MuList" runat="server" CssClass="List">
                <asp:Panel ID="MuListScroll" runat="server" CssClass="ListScroll" />
                <asp:Panel ID="MuListEmpty" runat="server" CssClass="ListEmpty"><asp:Label ID="MuListEmptyText" runat="server" /></asp:Panel>
            </asp:Panel>
        </asp:Panel>
        <div class="Export">
            <input type="button" id="SelectAllBtn" runat="server" value="Select all" onclick="checkAll(true);" />
            <input type="button" id="ClearAllBtn" runat="server" value="Clear all" onclick="checkAll(false);" />
            <asp:Button ID="ExportBtn" runat="server" Text="Export QRDA I" OnClientClick="collectChecked('CheckedPatients');" OnClick="ExportClick" />
            <asp:Button ID="ExportBtnHidden" runat="server" CssClass="Hidden" Text="Export" OnClick="ExportClick" />
            <asp:Button ID="ExportAllPatBtn" runat="server" Text="Export all patients" OnClick="ExportAllPatientsClick" />
        </div>
        <asp:HiddenField ID="SearchPage" runat="server" Value="1" />
        <asp:HiddenField ID="TotalCount" runat="server" />
        <asp:HiddenField ID="SortBy" runat="server" Value="1" />
        <asp:HiddenField ID="SortDir" runat="server" Value="0" />
        <asp:HiddenField ID="CheckedPatients" runat="server" />
        <p class="footer"><asp:Literal ID="Literal2" runat="server" Text="Patients of the clinical quality measure" /></p>
    </form>
</body>
</html>
