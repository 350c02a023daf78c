<%@ Page Language="C#" Inherits="MUDashboardModule.Details" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" href="/javascript/jquery-ui/themes/base/jquery-ui.min.css" />
    <link rel="stylesheet" href="css/mu.css" />
    <script type="text/javascript" src="/javascript/jquery/jquery.min.js"></script>
    <script type="text/javascript" src="/javascript/jquery-ui/jquery-ui.min.js"></script>
    <script type="text/javascript" src="js/mu.js"></script>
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
        <h2 id="StageLbl" runat="server"></h2>
        <div class="Navigation">
            <input type="button" id="SummaryBtn" runat="server" value="Summary" onclick="disableControls(); location.href='Dashboard.aspx';" />
            <input type="button" id="InfoBtn" runat="server" value="Measure" />
            <a id="PrevLink" runat="server" class="PrevLink"></a>
            <a id="NextLink" runat="server" class="NextLink"></a>
        </div>
        <div id="DateControl" runat="server" class="DateControl">
            <input type="text" id="datePickFrom" runat="server" class="datePick" /> -
            <input type="text" id="datePickTo" runat="server" class="datePick" />
            <asp:Button ID="LoadSummaryBtn" runat="server" Text="Load Summary" OnClick="RefreshClick" OnClientClick="disableControls();" />
        </div>
        <asp:Label ID="dateLbl" runat="server" CssClass="dateLbl" />
        <h2 id="LeftHeading" runat="server"></h2>
        <h3 id="LeftSubHeading" runat="server"></h3>
        <asp:Panel ID="SummResult" runat="server" EnableViewState="false" CssClass="DetailListRow" />
        <asp:Panel ID="ExclusionReason" runat="server" EnableViewState="false" CssClass="ExclusionReason" />
        <asp:Panel ID="ObjContent" runat="server" EnableViewState="false" CssClass="ObjContent" />
        <asp:Panel ID="DetailsSearch" runat="server" CssClass="DetailsSearch">
            <asp:Panel ID="SearchNotePanel" runat="server" EnableViewState="false" CssClass="SearchNote" />
            <asp:Panel ID="SearchBody" runat="server" CssClass="SearchBody">
                <asp:Panel ID="SearchPanel" runat="server" CssClass="SearchPanel" DefaultButton="SearchButton">
                    <asp:DropDownList ID="SearchOn" runat="server">
                        <asp:ListItem Text="Chart" Value="0" />
                        <asp:ListItem Text="Last Name" Value="1" Selected="True" />
                        <asp:ListItem Text="First Name" Value="2" />
                    </asp:DropDownList>
                    <asp:TextBox ID="SearchKeyword" runat="server" MaxLength="40" />
                    <asp:RadioButton ID="SearchAll" runat="server" GroupName="NumDen" Text="All" Checked="true" />
                    <asp:RadioButton ID="SearchNumerator" runat="server" GroupName="NumDen" Text="Numerator" />
                    <asp:RadioButton ID="SearchDenominator" runat="server" GroupName="NumDen" Text="Not in numerator" />
                    <asp:Button ID="SearchButton" runat="server" Text="Search" OnClick="RefreshClick" OnClientClick="disableControls();" />
                    <asp:Button ID="SearchResetBtn" runat="server" Text="Reset" OnClientClick="clearSearchWindow('SearchKeyword', 'SearchOn', 'SearchAll'); return false;" />
                    <asp:HiddenField ID="DefaultOn" runat="server" Value="1" />
                </asp:Panel>
                <asp:Panel ID="PaginationPanel" runat="server" CssClass="PaginationPanel" />
                <asp:Panel ID="ListHeader" runat="server" CssClass="ListHeader">
                    <asp:Button ID="RxDate" runat="server" Text="Date" OnClick="SortClick" Visible="false" />
                    <asp:Button ID="Chart" runat="server" Text="Chart" OnClick="SortClick" />
                    <asp:Button ID="LastName" runat="server" Text="Last Name" OnClick="SortClick" />
                    <asp:Button ID="FirstName" runat="server" Text="First Name" OnClick="SortClick" />
                    <asp:Button ID="DrugName" runat="server" Text="Drug" OnClick="SortClick" Visible="false" />
                    <asp:Button ID="Description" runat="server" Text="Description" OnClick="SortClick" Visible="false" />
                    <asp:Button ID="Numerator" runat="server" Text="In Numerator" OnClick="SortClick" />
                    <asp:Button ID="ApptDateTime" runat="server" Text="Date and Time" OnClick="SortClick" Visible="false" />
                </asp:Panel>
                <asp:Panel ID="MuList" runat="server" CssClass="List">
                    <asp:Panel ID="MuListScroll" runat="server" EnableViewState="false" CssClass="ListScroll" />
                    <asp:Panel ID="MuListEmpty" runat="server" CssClass="ListEmpty" Visible="false">
                        <asp:Label ID="MuListEmptyText" runat="server" />
                    </asp:Panel>
                </asp:Panel>
            </asp:Panel>
        </asp:Panel>
        <asp:HiddenField ID="SearchPage" runat="server" Value="1" />
        <asp:HiddenField ID="TotalCount" runat="server" />
        <asp:HiddenField ID="SortBy" runat="server" Value="0" />
        <asp:HiddenField ID="SortDir" runat="server" Value="0" />
        <p class="footer"><asp:Literal ID="Literal2" runat="server" Text="<%$ Resources:GlobalResources, ProductName %>" /></p>
    </form>
</body>
</html>
