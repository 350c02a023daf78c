<%@ Control Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Controls.AppointmentDetailControl" %>
<%-- The appointment side panel of the detail pages: an appointment, or a provider's current, next or last one. --%>
<asp:Panel ID="Container" runat="server" CssClass="sidePanel">
    <asp:Panel ID="SideTitle" runat="server" CssClass="sideTitle"><asp:Label ID="TitleLabel" runat="server" Text="Appointment Details:" /></asp:Panel>
    <asp:Panel ID="UserImage" runat="server" CssClass="sideImage" Visible="false" />
    <asp:Table ID="SideTable" runat="server" CssClass="sideTable">
        <asp:TableRow ID="NameRow" runat="server">
            <asp:TableCell ID="NameCell1" runat="server" CssClass="sideCaption">Patient</asp:TableCell>
            <asp:TableCell ID="NameCell2" runat="server"><asp:Label ID="NameLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ChartRow" runat="server">
            <asp:TableCell ID="ChartCell1" runat="server" CssClass="sideCaption">Chart</asp:TableCell>
            <asp:TableCell ID="ChartCell2" runat="server"><asp:Label ID="ChartLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="CodeRow" runat="server">
            <asp:TableCell ID="CodeCell1" runat="server" CssClass="sideCaption">Code</asp:TableCell>
            <asp:TableCell ID="CodeCell2" runat="server"><asp:Label ID="CodeLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="StageRow" runat="server">
            <asp:TableCell ID="StageCell1" runat="server" CssClass="sideCaption">Stage</asp:TableCell>
            <asp:TableCell ID="StageCell2" runat="server"><asp:Label ID="StageLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="SecondaryProviderRow" runat="server">
            <asp:TableCell ID="SecondaryProviderCell1" runat="server" CssClass="sideCaption">2nd Provider</asp:TableCell>
            <asp:TableCell ID="SecondaryProviderCell2" runat="server"><asp:Label ID="SecondaryProviderLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ClinicRow" runat="server">
            <asp:TableCell ID="ClinicCell1" runat="server" CssClass="sideCaption">Clinic</asp:TableCell>
            <asp:TableCell ID="ClinicCell2" runat="server"><asp:Label ID="ClinicLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ChairRow" runat="server">
            <asp:TableCell ID="ChairCell1" runat="server" CssClass="sideCaption">Chair</asp:TableCell>
            <asp:TableCell ID="ChairCell2" runat="server"><asp:Label ID="ChairLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ChairStateRow" runat="server">
            <asp:TableCell ID="ChairStateCell1" runat="server" CssClass="sideCaption">Chair State</asp:TableCell>
            <asp:TableCell ID="ChairStateCell2" runat="server"><asp:Image ID="ChairStateImage" runat="server" ImageUrl="~/images/Blank.png" AlternateText="" /> <asp:Label ID="ChairStateLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ConfirmRow" runat="server">
            <asp:TableCell ID="ConfirmCell1" runat="server" CssClass="sideCaption">Confirmed</asp:TableCell>
            <asp:TableCell ID="ConfirmCell2" runat="server"><asp:Label ID="ConfirmLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="TypeRow" runat="server">
            <asp:TableCell ID="TypeCell1" runat="server" CssClass="sideCaption">Type</asp:TableCell>
            <asp:TableCell ID="TypeCell2" runat="server"><asp:Label ID="TypeLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="DateRow" runat="server">
            <asp:TableCell ID="DateCell1" runat="server" CssClass="sideCaption">Date</asp:TableCell>
            <asp:TableCell ID="DateCell2" runat="server"><asp:Label ID="DateLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="TimeRow" runat="server">
            <asp:TableCell ID="TimeCell1" runat="server" CssClass="sideCaption">Time</asp:TableCell>
            <asp:TableCell ID="TimeCell2" runat="server"><asp:Label ID="TimeLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="BookedRow" runat="server">
            <asp:TableCell ID="BookedCell1" runat="server" CssClass="sideCaption">Booked</asp:TableCell>
            <asp:TableCell ID="BookedCell2" runat="server"><asp:Label ID="BookedLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="StartCheckUserRow" runat="server">
            <asp:TableCell ID="StartCheckUserCell1" runat="server" CssClass="sideCaption">Start Checked by</asp:TableCell>
            <asp:TableCell ID="StartCheckUserCell2" runat="server"><asp:Label ID="StartCheckUserLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="StartCheckTimeRow" runat="server">
            <asp:TableCell ID="StartCheckTimeCell1" runat="server" CssClass="sideCaption">Start Check Time</asp:TableCell>
            <asp:TableCell ID="StartCheckTimeCell2" runat="server"><asp:Label ID="StartCheckTimeLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="DisciplineRow" runat="server">
            <asp:TableCell ID="DisciplineCell1" runat="server" CssClass="sideCaption">Discipline</asp:TableCell>
            <asp:TableCell ID="DisciplineCell2" runat="server"><asp:Label ID="DisciplineLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
        <asp:TableRow ID="ReasonRow" runat="server">
            <asp:TableCell ID="ReasonCell1" runat="server" CssClass="sideCaption">Reason</asp:TableCell>
            <asp:TableCell ID="ReasonCell2" runat="server"><asp:Panel ID="ReasonPanel" runat="server" /></asp:TableCell>
        </asp:TableRow>
    </asp:Table>
</asp:Panel>
