<%@ Control Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Controls.UserDetailControl" %>
<%-- The side panel of a user who is neither a provider nor a patient. --%>
<asp:Panel ID="Container" runat="server" CssClass="sidePanel">
    <asp:Panel ID="SideTitle" runat="server" CssClass="sideTitle"><asp:Label ID="TitleLabel" runat="server" Text="User:" /></asp:Panel>
    <asp:Table ID="SideTable" runat="server" CssClass="sideTable">
        <asp:TableRow ID="StationRow" runat="server">
            <asp:TableCell ID="StationCell1" runat="server" CssClass="sideCaption">Station</asp:TableCell>
            <asp:TableCell ID="StationCell2" runat="server"><asp:Label ID="StationLabel" runat="server" /></asp:TableCell>
        </asp:TableRow>
    </asp:Table>
</asp:Panel>
