<%@ Control Language="C#" AutoEventWireup="true" Inherits="FacultyModule.Controls.MessageContactPopup" %>
<%-- The recipients window of the compose page: search users, groups or patients (posted back
     asynchronously), pick them as To, Cc or Bcc, and hand the list to the page (js/compose.js). --%>
<asp:Panel ID="ContactWindow" runat="server" CssClass="popupWindow contactWindow" style="display: none">
    <asp:HiddenField ID="RecipientListToField" runat="server" />
    <asp:HiddenField ID="RecipientListCcField" runat="server" />
    <asp:HiddenField ID="RecipientListBccField" runat="server" />
    <asp:HiddenField ID="RecipientListAllField" runat="server" />
    <asp:HiddenField ID="TemporaryToField" runat="server" />
    <asp:HiddenField ID="TemporaryCcField" runat="server" />
    <asp:HiddenField ID="TemporaryBccField" runat="server" />
    <asp:HiddenField ID="TemporaryAllField" runat="server" />
    <asp:Panel ID="SearchBody" runat="server" CssClass="contactSearch">
        <asp:UpdatePanel ID="SearchUpdatePanel" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:HiddenField ID="PageLoaded" runat="server" />
                <asp:HiddenField ID="CurrentPageField" runat="server" />
                <asp:HiddenField ID="OrderByField" runat="server" />
                <div class="contactSearchBar">
                    <asp:DropDownList ID="RecipientTypeDropDown" runat="server" onchange="contactTypeChanged(this)">
                        <asp:ListItem Value="User">Users</asp:ListItem>
                        <asp:ListItem Value="Group">Groups</asp:ListItem>
                        <asp:ListItem Value="Patient">Patients</asp:ListItem>
                    </asp:DropDownList>
                    <asp:DropDownList ID="RecipientUserDropDown" runat="server" CssClass="contactField contactFieldUser">
                        <asp:ListItem Value="FirstName">First name</asp:ListItem>
                        <asp:ListItem Value="LastName">Last name</asp:ListItem>
                        <asp:ListItem Value="ProviderGroup">Provider group</asp:ListItem>
                        <asp:ListItem Value="ProviderId">Provider code</asp:ListItem>
                    </asp:DropDownList>
                    <asp:DropDownList ID="RecipientGroupDropDown" runat="server" CssClass="contactField contactFieldGroup" style="display: none">
                        <asp:ListItem Value="Code">Code</asp:ListItem>
                        <asp:ListItem Value="Name">Name</asp:ListItem>
                    </asp:DropDownList>
                    <asp:DropDownList ID="RecipientPatientDropDown" runat="server" CssClass="contactField contactFieldPatient" style="display: none">
                        <asp:ListItem Value="FirstName">First name</asp:ListItem>
                        <asp:ListItem Value="LastName">Last name</asp:ListItem>
                        <asp:ListItem Value="Chart">Chart</asp:ListItem>
                    </asp:DropDownList>
                    <asp:TextBox ID="KeywordField" runat="server" />
                    <asp:Button ID="SearchButton" runat="server" Text="Search" OnClick="SearchClick" />
                    <asp:Button ID="ResetButton" runat="server" Text="Reset" OnClick="ResetClick" />
                    <asp:Button ID="ResetButtonHidden" runat="server" Text="Reset" OnClick="ResetClick" style="display: none" />
                </div>
                <asp:Panel ID="SearchListTitle" runat="server" CssClass="popupTitle" />
                <asp:Panel ID="SearchListUserHeader" runat="server" CssClass="listHeader">
                    <asp:Button ID="SortUserName" runat="server" Text="Name" OnClick="UserNameClick" CssClass="sortButton" />
                    <asp:Button ID="SortUserGroup" runat="server" Text="Group" OnClick="UserProvGroupClick" CssClass="sortButton" />
                    <asp:Button ID="SortUserCode" runat="server" Text="Provider" OnClick="UserProvCodeClick" CssClass="sortButton" />
                </asp:Panel>
                <asp:Panel ID="SearchListGroupHeader" runat="server" CssClass="listHeader" Visible="false">
                    <asp:Button ID="SortGroupCode" runat="server" Text="Code" OnClick="GroupCodeClick" CssClass="sortButton" />
                    <asp:Button ID="SortGroupName" runat="server" Text="Name" OnClick="GroupNameClick" CssClass="sortButton" />
                </asp:Panel>
                <asp:Panel ID="SearchListPatientHeader" runat="server" CssClass="listHeader" Visible="false">
                    <asp:Button ID="SortPatientName" runat="server" Text="Name" OnClick="PatientNameClick" CssClass="sortButton" />
                    <asp:Button ID="SortPatientChart" runat="server" Text="Chart" OnClick="PatientChartClick" CssClass="sortButton" />
                </asp:Panel>
                <asp:Panel ID="SearchListBox" runat="server" CssClass="contactList">
                    <asp:Panel ID="ListBoxLoading" runat="server" style="display: none">Loading...</asp:Panel>
                    <asp:Panel ID="SearchResults" runat="server">
                        <asp:Repeater ID="ContactRepeater" runat="server" OnItemDataBound="SearchListDataBound">
                            <ItemTemplate>
                                <asp:Panel ID="ItemRow" runat="server" CssClass="listRow searchRow">
                                    <asp:HiddenField ID="ItemId" runat="server" />
                                    <asp:HiddenField ID="ItemData" runat="server" />
                                    <asp:HiddenField ID="ItemNameField" runat="server" />
                                    <asp:HiddenField ID="ItemCodeField" runat="server" />
                                    <asp:HiddenField ID="ItemTypeField" runat="server" />
                                    <asp:Panel ID="SearchListUserRow" runat="server" Visible="false">
                                        <asp:Label ID="UserName" runat="server" CssClass="listCell" />
                                        <asp:Label ID="UserProvGroup" runat="server" CssClass="listCell" />
                                        <asp:Label ID="UserProvId" runat="server" CssClass="listCell" />
                                    </asp:Panel>
                                    <asp:Panel ID="SearchListPatienRow" runat="server" Visible="false">
                                        <asp:Label ID="PtName" runat="server" CssClass="listCell" />
                                        <asp:Label ID="PtChart" runat="server" CssClass="listCell" />
                                    </asp:Panel>
                                    <asp:Panel ID="SearchListGroupRow" runat="server" Visible="false">
                                        <asp:Label ID="GrpCode" runat="server" CssClass="listCell" />
                                        <asp:Label ID="GrpName" runat="server" CssClass="listCell" />
                                    </asp:Panel>
                                </asp:Panel>
                            </ItemTemplate>
                        </asp:Repeater>
                    </asp:Panel>
                    <asp:Panel ID="EmptySearchList" runat="server" CssClass="emptyList" Visible="false" />
                </asp:Panel>
                <div class="contactPaging">
                    <asp:Button ID="SearchListFirst" runat="server" Text="|&lt;" OnClick="SearchFirstClick" />
                    <asp:Button ID="SearchListPrev" runat="server" Text="&lt;" OnClick="SearchPrevClick" />
                    <asp:Label ID="SearchListPageNumber" runat="server" Text="1" /> / <asp:Label ID="SearchListTotalPageNumber" runat="server" Text="1" />
                    <asp:Button ID="SearchListNext" runat="server" Text="&gt;" OnClick="SearchNextClick" />
                    <asp:Button ID="SearchListLast" runat="server" Text="&gt;|" OnClick="SearchLastClick" />
                </div>
            </ContentTemplate>
        </asp:UpdatePanel>
        <div class="contactAdd">
            <input type="button" value="To" onclick="addRecipients('To')" />
            <input type="button" value="Cc" onclick="addRecipients('Cc')" />
            <input type="button" value="Bcc" onclick="addRecipients('Bcc')" />
        </div>
    </asp:Panel>
    <div class="contactRecipients">
        <div class="popupTitle">Recipients</div>
        <div id="RecipientRows">
            <asp:Repeater ID="RecipientRepeater" runat="server" OnItemDataBound="RecipientListDataBound">
                <ItemTemplate>
                    <asp:Panel ID="Row" runat="server" CssClass="listRow recipientRow">
                        <asp:HiddenField ID="ItemId" runat="server" />
                        <asp:HiddenField ID="ItemData" runat="server" />
                        <asp:Label ID="Send" runat="server" CssClass="listCell recipientSend" />
                        <asp:Label ID="Name" runat="server" CssClass="listCell recipientName" />
                        <asp:Label ID="ProvGroup" runat="server" CssClass="listCell" />
                        <asp:Label ID="Type" runat="server" CssClass="listCell" style="display: none" />
                    </asp:Panel>
                </ItemTemplate>
            </asp:Repeater>
        </div>
        <asp:Panel ID="EmptyRecipientList" runat="server" CssClass="emptyList">There are no recipients.</asp:Panel>
        <div class="contactPaging">
            <asp:Button ID="RecipientListFirstButton" runat="server" Text="|&lt;" OnClientClick="return false;" />
            <asp:Button ID="RecipientListPrevButton" runat="server" Text="&lt;" OnClientClick="return false;" />
            <asp:Label ID="RecipientListPageNumber" runat="server" Text="1" /> / <asp:Label ID="RecipientListTotalPageNumber" runat="server" Text="1" />
            <asp:Button ID="RecipientListNextButton" runat="server" Text="&gt;" OnClientClick="return false;" />
            <asp:Button ID="RecipientListLastButton" runat="server" Text="&gt;|" OnClientClick="return false;" />
        </div>
        <div class="popupButtons">
            <input type="button" value="Remove" onclick="removeRecipients()" />
            <input type="button" value="Cancel" onclick="contactCancel()" />
            <input type="button" value="Done" onclick="contactDone()" />
        </div>
    </div>
</asp:Panel>
