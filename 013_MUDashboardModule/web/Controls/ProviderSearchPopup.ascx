<%@ Control Language="C#" Inherits="MUDashboardModule.Controls.ProviderSearchPopup" %>
<asp:Panel ID="SearchWindow" runat="server" CssClass="SearchWindow">
    <asp:Panel ID="SearchBody" runat="server" CssClass="SearchBody">
        <asp:Panel ID="SearchPanel" runat="server" CssClass="SearchPanel" DefaultButton="SearchButton">
            <asp:DropDownList ID="SearchOn" runat="server">
                <asp:ListItem Text="Provider" Value="0" />
                <asp:ListItem Text="Last Name" Value="1" Selected="True" />
                <asp:ListItem Text="First Name" Value="2" />
            </asp:DropDownList>
            <asp:TextBox ID="SearchKeyword" runat="server" MaxLength="40" />
            <asp:RadioButton ID="SearchAllProv" runat="server" GroupName="ProvStatus" Text="All" Checked="true" />
            <asp:RadioButton ID="SearchActive" runat="server" GroupName="ProvStatus" Text="Active" />
            <asp:RadioButton ID="SearchInactive" runat="server" GroupName="ProvStatus" Text="Inactive" />
            <asp:Button ID="SearchButton" runat="server" Text="Search" OnClick="SearchClick" OnClientClick="disableControls();" />
            <asp:Button ID="SearchResetBtn" runat="server" Text="Reset" OnClick="ResetClick" />
            <asp:HiddenField ID="DefaultOn" runat="server" />
            <asp:HiddenField ID="DefaultInactive" runat="server" />
            <asp:HiddenField ID="DefaultExpired" runat="server" />
        </asp:Panel>
        <asp:Panel ID="PaginationPanel" runat="server" CssClass="PaginationPanel" />
        <asp:Panel ID="ListHeader" runat="server" CssClass="ListHeader">
            <asp:Button ID="Provider" runat="server" Text="Provider" OnClick="SortClick" />
            <asp:Button ID="LastName" runat="server" Text="Last Name" OnClick="SortClick" />
            <asp:Button ID="FirstName" runat="server" Text="First Name" OnClick="SortClick" />
            <asp:Button ID="Group" runat="server" Text="Group" OnClick="SortClick" />
            <asp:Button ID="Status" runat="server" Text="Status" OnClick="SortClick" />
        </asp:Panel>
        <asp:Panel ID="List" runat="server" CssClass="List">
            <asp:Panel ID="ListScroll" runat="server" CssClass="ListScroll" />
            <asp:Panel ID="ListEmpty" runat="server" CssClass="ListEmpty">No providers found.</asp:Panel>
        </asp:Panel>
    </asp:Panel>
    <asp:Button ID="SearchSelectBtn" runat="server" Text="Select" OnClick="SelectClick" />
    <asp:HiddenField ID="SelectedUserId" runat="server" />
    <asp:HiddenField ID="SelectedProviderId" runat="server" />
    <asp:HiddenField ID="SelectedFirstName" runat="server" />
    <asp:HiddenField ID="SelectedLastName" runat="server" />
    <asp:HiddenField ID="SelectedFullName" runat="server" />
    <asp:HiddenField ID="TempProvider" runat="server" />
    <asp:HiddenField ID="TempUser" runat="server" />
    <asp:HiddenField ID="TempFirstName" runat="server" />
    <asp:HiddenField ID="TempLastName" runat="server" />
    <asp:HiddenField ID="SearchPage" runat="server" Value="1" />
    <asp:HiddenField ID="TotalCount" runat="server" />
    <asp:HiddenField ID="SortBy" runat="server" Value="1" />
    <asp:HiddenField ID="SortDir" runat="server" Value="0" />
    <asp:HiddenField ID="RedirectUrl" runat="server" />
</asp:Panel>
