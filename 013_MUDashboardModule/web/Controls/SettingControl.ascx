<%@ Control Language="C#" Inherits="MUDashboardModule.Controls.SettingControl" %>
<div id="settingItemDiv" runat="server" class="settingItem">
    <span id="InfoDescriptionSpan" runat="server" class="settingName"></span>
    <asp:Panel ID="InfoButton" runat="server" CssClass="InfoButton" ToolTip="About this setting">?</asp:Panel>
    <div id="InputDiv" runat="server" class="settingInput">
        <asp:Panel ID="DropDownPanel" runat="server" Visible="false"><asp:DropDownList ID="DropDownCtl" runat="server" /></asp:Panel>
        <asp:Panel ID="DropDownYesNoPanel" runat="server" Visible="false"><asp:DropDownList ID="DropDownYesNoCtl" runat="server" /></asp:Panel>
        <asp:Panel ID="TextBoxPanel" runat="server" Visible="false" />
    </div>
    <asp:Panel ID="MessageWin" runat="server" CssClass="hidden MessageWin">
        <div class="title"><asp:Label ID="ShortDescLbl" runat="server" /></div>
        <span id="LongDescriptionSpan" runat="server"></span>
        <div>Key: <asp:Label ID="KeyLbl" runat="server" /></div>
        <div>Type: <asp:Label ID="TypeLbl" runat="server" /></div>
        <div>Rules: <asp:Label ID="RulesLbl" runat="server" /></div>
        <div>Default: <asp:Label ID="DefaultLbl" runat="server" /></div>
    </asp:Panel>
</div>
