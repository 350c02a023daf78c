<%@ Control Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Controls.ProviderSearchInput" %>
<span class="providerSearchInput">
    <asp:HiddenField ID="ProviderId" runat="server" />
    <asp:HiddenField ID="UserId" runat="server" />
    <asp:HiddenField ID="TempProviderFirstName" runat="server" />
    <asp:HiddenField ID="TempProviderLastName" runat="server" />
    <asp:HiddenField ID="TempRequireGrading" runat="server" />
    <asp:TextBox ID="ProviderName" runat="server" ReadOnly="true" CssClass="Eval_ProviderName" />
    <asp:Button ID="ProviderSearchBtn" runat="server" Text="..." CssClass="WhiteButton" UseSubmitBehavior="false" />
    <asp:Button ID="ProviderClearBtn" runat="server" Text="Clear" CssClass="WhiteButton" UseSubmitBehavior="false" />
</span>
