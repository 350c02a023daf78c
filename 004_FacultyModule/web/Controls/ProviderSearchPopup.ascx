<%@ Control Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Controls.ProviderSearchPopup" %>
<asp:Panel ID="SearchWindow" runat="server" CssClass="Eval_PopupWindow" style="display: none">
    <div class="Eval_PopupWindowHeader">
        <div class="WindowTitle">Find a Provider</div>
        <div class="WindowNav">
            <asp:Button ID="SearchCancelBtn" runat="server" Text="Cancel" CssClass="BlackButton" />
            <asp:Button ID="SearchSelectBtn" runat="server" Text="Select" CssClass="OrangeButton" />
        </div>
    </div>
    <div class="Eval_PopupWindowBody">
        <div class="Eval_SearchBar">
            <asp:TextBox ID="SearchKeyword" runat="server" MaxLength="40" />
            <asp:DropDownList ID="SearchOn" runat="server">
                <asp:ListItem Value="0" Text="Provider" />
                <asp:ListItem Value="1" Text="Last Name" Selected="True" />
                <asp:ListItem Value="2" Text="First Name" />
            </asp:DropDownList>
            <asp:CheckBox ID="SearchInactive" runat="server" Text="Inactive" />
            <asp:CheckBox ID="SearchInvalid" runat="server" Text="Not required to grade" />
            <asp:Button ID="SearchButton" runat="server" Text="Search" CssClass="WhiteButton" OnClick="SearchClick" />
        </div>
        <asp:HiddenField ID="DefaultKeyword" runat="server" />
        <asp:HiddenField ID="DefaultOn" runat="server" />
        <asp:HiddenField ID="DefaultInactive" runat="server" />
        <asp:HiddenField ID="DefaultInvalid" runat="server" />
        <asp:HiddenField ID="FilterGradingType" runat="server" />
        <asp:HiddenField ID="SearchPage" runat="server" Value="1" />
        <asp:HiddenField ID="SortBy" runat="server" Value="1" />
        <asp:HiddenField ID="SortDir" runat="server" Value="0" />
        <asp:HiddenField ID="TempUser" runat="server" />
        <asp:HiddenField ID="TempProvider" runat="server" />
        <asp:HiddenField ID="TempFirstName" runat="server" />
        <asp:HiddenField ID="TempLastName" runat="server" />
        <asp:HiddenField ID="TempRequireGrading" runat="server" />
        <asp:HiddenField ID="SelectedUserId" runat="server" />
        <asp:HiddenField ID="SelectedProviderId" runat="server" />
        <asp:HiddenField ID="SelectedFirstName" runat="server" />
        <asp:HiddenField ID="SelectedLastName" runat="server" />
        <asp:HiddenField ID="SelectedFullName" runat="server" />
        <asp:HiddenField ID="SelectedRequireGrading" runat="server" />
        <asp:HiddenField ID="SelectedRequireGradingDesc" runat="server" />
        <div class="ListHeader">
            <asp:Button ID="Provider" runat="server" Text="Provider" OnClick="SortClick" />
            <asp:Button ID="LastName" runat="server" Text="Last Name" OnClick="SortClick" />
            <asp:Button ID="FirstName" runat="server" Text="First Name" OnClick="SortClick" />
            <asp:Button ID="Year" runat="server" Text="Year" OnClick="SortClick" />
            <asp:Button ID="Group" runat="server" Text="Group" OnClick="SortClick" />
            <asp:Button ID="Grading" runat="server" Text="Grading" OnClick="SortClick" />
        </div>
        <asp:Panel ID="List" runat="server" CssClass="ListBody">
            <asp:Panel ID="ListScroll" runat="server" EnableViewState="false" />
        </asp:Panel>
        <asp:Panel ID="ListEmpty" runat="server" CssClass="EmptyList">No providers were found.</asp:Panel>
        <asp:Panel ID="PaginationPanel" runat="server" CssClass="Pagination" />
    </div>
</asp:Panel>
