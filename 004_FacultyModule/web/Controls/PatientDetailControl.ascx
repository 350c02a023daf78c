<%@ Control Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Controls.PatientDetailControl" %>
<%-- The patient side panel of the message page. --%>
<asp:Panel ID="Container" runat="server" CssClass="sidePanel">
    <asp:Panel ID="SideTitle" runat="server" CssClass="sideTitle"><asp:Label ID="TitleLabel" runat="server" Text="Patient:" /></asp:Panel>
    <asp:Panel ID="UserImage" runat="server" CssClass="sideImage" Visible="false" />
    <asp:Table ID="SideTable" runat="server" CssClass="sideTable">
        <asp:TableRow ID="NameRow" runat="server">
            <asp:TableCell ID="NameCell1" runat="server" CssClass="sideCaption">Name</asp:TableCell>
            <asp:TableCell ID="NameCell2" runat="server"><asp:Label ID="NameLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ChartRow" runat="server">
            <asp:TableCell ID="ChartCell1" runat="server" CssClass="sideCaption">Chart</asp:TableCell>
            <asp:TableCell ID="ChartCell2" runat="server"><asp:Label ID="ChartLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="AgeRow" runat="server">
            <asp:TableCell ID="AgeCell1" runat="server" CssClass="sideCaption">Age</asp:TableCell>
            <asp:TableCell ID="AgeCell2" runat="server"><asp:Label ID="AgeLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="GenderRow" runat="server">
            <asp:TableCell ID="GenderCell1" runat="server" CssClass="sideCaption">Gender</asp:TableCell>
            <asp:TableCell ID="GenderCell2" runat="server"><asp:Label ID="GenderLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="LanguageRow" runat="server">
            <asp:TableCell ID="LanguageCell1" runat="server" CssClass="sideCaption">Language</asp:TableCell>
            <asp:TableCell ID="LanguageCell2" runat="server"><asp:Label ID="LanguageLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="AddressRow" runat="server">
            <asp:TableCell ID="AddressCell1" runat="server" CssClass="sideCaption">Address</asp:TableCell>
            <asp:TableCell ID="AddressCell2" runat="server"><asp:Label ID="AddressLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="CityRow" runat="server">
            <asp:TableCell ID="CityCell1" runat="server" CssClass="sideCaption">City</asp:TableCell>
            <asp:TableCell ID="CityCell2" runat="server"><asp:Label ID="CityLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="StateRow" runat="server">
            <asp:TableCell ID="StateCell1" runat="server" CssClass="sideCaption">State</asp:TableCell>
            <asp:TableCell ID="StateCell2" runat="server"><asp:Label ID="StateLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ZipRow" runat="server">
            <asp:TableCell ID="ZipCell1" runat="server" CssClass="sideCaption">Zip</asp:TableCell>
            <asp:TableCell ID="ZipCell2" runat="server"><asp:Label ID="ZipLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="CountyRow" runat="server">
            <asp:TableCell ID="CountyCell1" runat="server" CssClass="sideCaption">County</asp:TableCell>
            <asp:TableCell ID="CountyCell2" runat="server"><asp:Label ID="CountyLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="PhoneRow" runat="server">
            <asp:TableCell ID="PhoneCell1" runat="server" CssClass="sideCaption">Phone</asp:TableCell>
            <asp:TableCell ID="PhoneCell2" runat="server"><asp:Label ID="PhoneLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="PhoneTypeRow" runat="server">
            <asp:TableCell ID="PhoneTypeCell1" runat="server" CssClass="sideCaption">Contact at</asp:TableCell>
            <asp:TableCell ID="PhoneTypeCell2" runat="server"><asp:Label ID="PhoneTypeLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ContactTimeRow" runat="server">
            <asp:TableCell ID="ContactTimeCell1" runat="server" CssClass="sideCaption">Contact Time</asp:TableCell>
            <asp:TableCell ID="ContactTimeCell2" runat="server"><asp:Label ID="ContactTimeLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
    </asp:Table>
</asp:Panel>
