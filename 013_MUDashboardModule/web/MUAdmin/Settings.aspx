<%@ Page Language="C#" Inherits="MUDashboardModule.SettingsPage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" href="../css/mu.css" />
    <script type="text/javascript" src="../js/mu.js"></script>
</head>
<body id="HtmlBody" runat="server">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <div class="Header">
            <asp:Label ID="adminFullName" runat="server" CssClass="adminFullName" />
            <a href="Login.aspx?op=Logout">Sign out</a>
        </div>
        <h2><asp:Literal ID="Literal2" runat="server" Text="Settings" /></h2>
        <asp:Button ID="SaveBtn" runat="server" Text="Save" OnClick="SaveSettings" />
        <asp:Button ID="ReloadBtn" runat="server" Text="Reload" OnClick="ReloadSettings" />
        <h3>General</h3>
        <div id="DivGeneralSettingList" runat="server" class="settingList"><div id="DivGeneralLeft" runat="server" class="left"></div><div id="DivGeneralRight" runat="server" class="right"></div></div>
        <h3>Login</h3>
        <div id="DivLoginSettingList" runat="server" class="settingList"><div id="DivLoginLeft" runat="server" class="left"></div><div id="DivLoginRight" runat="server" class="right"></div></div>
        <h3>Security</h3>
        <div id="DivSecuritySettingList" runat="server" class="settingList"><div id="DivSecurityLeft" runat="server" class="left"></div><div id="DivSecurityRight" runat="server" class="right"></div></div>
        <h3 id="ProcedureArea">Measure packages</h3>
        <asp:Panel ID="ListProcedHeader" runat="server" CssClass="ListHeader">
            <asp:Panel ID="HeaderStage" runat="server">Stage</asp:Panel>
            <asp:Panel ID="HeaderInFix" runat="server">Description and infix</asp:Panel>
            <asp:Panel ID="HeaderExampleXml" runat="server">Files</asp:Panel>
            <asp:Panel ID="HeaderExampleProced" runat="server">Packages</asp:Panel>
        </asp:Panel>
        <asp:Repeater ID="StageProcedureRepeater" runat="server" OnItemDataBound="DataBound">
            <ItemTemplate>
                <div class="ListRow">
                    <asp:DropDownList ID="stageDp" runat="server" Enabled='<%# Eval("Default").ToString() != "1" %>'
                        SelectedValue='<%# Eval("Stage").ToString() == "2" ? "2" : "3" %>'>
                        <asp:ListItem Text="Modified Stage 2" Value="2" />
                        <asp:ListItem Text="Stage 3" Value="3" />
                    </asp:DropDownList>
                    <asp:Label ID="HdnStageLabel" runat="server" CssClass="hidden" />
                    <asp:TextBox ID="DescripField" runat="server" MaxLength="255" />
                    <asp:TextBox ID="InfixPackage" runat="server" MaxLength="50" />
                    <span class="example"><asp:Literal ID="XmlExample" runat="server" /></span>
                    <span class="example"><asp:Literal ID="PackageExample" runat="server" /></span>
                    <asp:Button ID="DeleteBtn" runat="server" Text="Delete" OnClick="DeleteDefinition" />
                    <asp:HiddenField ID="ItemIdField" runat="server" />
                    <asp:HiddenField ID="ItemDefaultField" runat="server" />
                </div>
            </ItemTemplate>
            <FooterTemplate>
                <asp:Literal ID="lblEmptyData" runat="server" Visible="false" />
                <asp:Button ID="AddBtn" runat="server" Text="Add package" OnClick="AddDefinition" />
            </FooterTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
