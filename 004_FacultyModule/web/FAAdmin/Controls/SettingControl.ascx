<%@ Control Language="C#" AutoEventWireup="true" Inherits="FacultyModule.FAAdmin.Controls.SettingControl" %>
<div id="settingItemDiv" runat="server" class="settingItem">
    <div class="settingLabel">
        <asp:Label ID="ShortDescLbl" runat="server" />
        <asp:Panel ID="InfoButton" runat="server" CssClass="infoButton">?</asp:Panel>
    </div>
    <div id="InputDiv" runat="server" class="settingInput">
        <asp:Panel ID="DropDownPanel" runat="server" Visible="false"><asp:DropDownList ID="DropDownCtl" runat="server" /></asp:Panel>
        <asp:Panel ID="DropDownYesNoPanel" runat="server" Visible="false"><asp:DropDownList ID="DropDownYesNoCtl" runat="server" /></asp:Panel>
        <asp:Panel ID="TextBoxPanel" runat="server" Visible="false" />
    </div>
    <asp:Panel ID="MessageWin" runat="server" CssClass="messageWin" style="display: none">
        <h3 id="InfoDescriptionSpan" runat="server"></h3>
        <p id="LongDescriptionSpan" runat="server"></p>
        <table>
            <tr><td>Key</td><td><asp:Label ID="KeyLbl" runat="server" /></td></tr>
            <tr><td>Type</td><td><asp:Label ID="TypeLbl" runat="server" /></td></tr>
            <tr><td>Rules</td><td><asp:Label ID="RulesLbl" runat="server" /></td></tr>
            <tr><td>Default</td><td><asp:Label ID="DefaultLbl" runat="server" /></td></tr>
        </table>
        <input type="button" value="Close" onclick="this.parentNode.style.display = 'none'" />
    </asp:Panel>
</div>
