<%@ Page Language="C#" MasterPageFile="~/Masters/Main.Master" AutoEventWireup="true" ClientIDMode="AutoID" Inherits="FacultyModule.iPad.ProviderFindList" %>
<%-- AutoID: under Mono a row's UpdatePanel otherwise gets the id ..._ctl00_UpdatePanel_0, which the script
     manager's partial updates of the rows' counts do not find (they look for ..._ctl00_UpdatePanel). --%>
<asp:Content ContentPlaceHolderID="MainHead" runat="server">
    <script type="text/javascript" src="js/approve.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainBody" runat="server">
    <div class="pageHeader">
        <asp:Label ID="ContentTitle" runat="server" CssClass="pageTitle" Text="Find a Provider" />
        <asp:Panel ID="PagePagination" runat="server" CssClass="pagePagination" />
    </div>
    <asp:Panel ID="ProviderSearchPanel" runat="server" CssClass="settingRow" DefaultButton="ProviderSearchButton">
        <asp:TextBox ID="ProviderSearchKeyword" runat="server" />
        <input type="button" id="ClearSearchKeywordBtn" runat="server" value="Clear" onclick="clearTxtInput(this.previousElementSibling.id)" />
        in <asp:DropDownList ID="ProviderSearchOn" runat="server" />
        <asp:CheckBox ID="SearchInactiveCheckBox" runat="server" Text="Inactive too" />
        <asp:Button ID="ProviderSearchButton" runat="server" Text="Search" OnClick="ProviderSearchClick" />
    </asp:Panel>
    <div id="ScrollHeaderProv" runat="server" class="listHeader">
        <asp:Button ID="NameHeader" runat="server" Text="Name" OnClick="SortNameClick" /><asp:Label ID="NameIcon" runat="server" />
        <span class="listCell">Unapproved</span>
    </div>
    <asp:Repeater ID="ProviderListGrid" runat="server" OnItemDataBound="DataBoundFunctions">
        <ItemTemplate>
            <asp:Panel ID="Row" runat="server" CssClass="listRow">
                <asp:HiddenField ID="UserIdField" runat="server" />
                <asp:HiddenField ID="ProviderCodeField" runat="server" />
                <asp:Label ID="NameLabel" runat="server" CssClass="listCell" />
                <asp:UpdatePanel ID="UpdatePanel" runat="server" UpdateMode="Conditional" RenderMode="Inline">
                    <ContentTemplate>
                        <span class="counts">
                            <asp:Image ID="LoadingImage" runat="server" ImageUrl="~/images/Loading.png" AlternateText="" />
                            <asp:Image ID="TxImage" runat="server" AlternateText="Treatments" /><asp:Label ID="TxCount" runat="server" CssClass="count tx" />
                            <asp:Image ID="NotesImage" runat="server" AlternateText="Notes" /><asp:Label ID="NotesCount" runat="server" CssClass="count notes" />
                            <asp:Image ID="FormsImage" runat="server" AlternateText="Forms" /><asp:Label ID="FormsCount" runat="server" CssClass="count forms" />
                            <asp:Image ID="FindingsImage" runat="server" AlternateText="Findings" /><asp:Label ID="FindingsCount" runat="server" CssClass="count findings" />
                            <asp:Image ID="PerioImage" runat="server" AlternateText="Perio" /><asp:Label ID="PerioCount" runat="server" CssClass="count perio" />
                            <asp:Image ID="LettersImage" runat="server" AlternateText="Letters" /><asp:Label ID="LettersCount" runat="server" CssClass="count letters" />
                        </span>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </asp:Panel>
        </ItemTemplate>
    </asp:Repeater>
    <asp:Panel ID="EmptyList" runat="server" CssClass="emptyList">No providers</asp:Panel>
    <asp:UpdatePanel ID="UpdateRowsUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:HiddenField ID="UserList" runat="server" />
            <asp:Button ID="AsyncUpdateButton" runat="server" OnClick="UpdateClicked" style="display: none" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <script type="text/javascript">startItemCounters();</script>
</asp:Content>
