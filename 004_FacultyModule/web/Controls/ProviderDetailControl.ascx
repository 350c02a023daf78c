<%@ Control Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Controls.ProviderDetailControl" %>
<%-- The provider side panel of the detail pages. --%>
<asp:Panel ID="Container" runat="server" CssClass="sidePanel">
    <asp:Panel ID="SideTitle" runat="server" CssClass="sideTitle"><asp:Label ID="TitleLabel" runat="server" Text="Provider:" /></asp:Panel>
    <asp:Panel ID="InactiveStatus" runat="server" CssClass="inactiveStatus" Visible="false">Inactive</asp:Panel>
    <asp:Panel ID="UserImage" runat="server" CssClass="sideImage" Visible="false" />
    <asp:Table ID="SideTable" runat="server" CssClass="sideTable">
        <asp:TableRow ID="NameRow" runat="server">
            <asp:TableCell ID="NameCell1" runat="server" CssClass="sideCaption">Name</asp:TableCell>
            <asp:TableCell ID="NameCell2" runat="server"><asp:Label ID="NameLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="TypeRow" runat="server">
            <asp:TableCell ID="TypeCell1" runat="server" CssClass="sideCaption">Type</asp:TableCell>
            <asp:TableCell ID="TypeCell2" runat="server"><asp:Label ID="TypeLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ProviderRow" runat="server">
            <asp:TableCell ID="ProviderCell1" runat="server" CssClass="sideCaption">Provider</asp:TableCell>
            <asp:TableCell ID="ProviderCell2" runat="server"><asp:Label ID="ProviderLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="YearGroupRow" runat="server">
            <asp:TableCell ID="YearGroupCell1" runat="server" CssClass="sideCaption">Year/Group</asp:TableCell>
            <asp:TableCell ID="YearGroupCell2" runat="server"><asp:Label ID="YearGroupLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="StationRow" runat="server">
            <asp:TableCell ID="StationCell1" runat="server" CssClass="sideCaption">Station</asp:TableCell>
            <asp:TableCell ID="StationCell2" runat="server"><asp:Label ID="StationLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="GradingRow" runat="server">
            <asp:TableCell ID="GradingCell1" runat="server" CssClass="sideCaption">Grading</asp:TableCell>
            <asp:TableCell ID="GradingCell2" runat="server"><asp:Label ID="GradingLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
    </asp:Table>
</asp:Panel>
