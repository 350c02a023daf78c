<%@ Page Language="C#" MasterPageFile="~/Masters/Main.Master" AutoEventWireup="true" ClientIDMode="AutoID" Inherits="FacultyModule.iPad.ApptList" %>
<%-- AutoID: under Mono a row's UpdatePanel otherwise gets the id ..._ctl00_UpdatePanel_0, which the script
     manager's partial updates of the rows' counts do not find (they look for ..._ctl00_UpdatePanel). --%>
<asp:Content ContentPlaceHolderID="MainHead" runat="server">
    <script type="text/javascript" src="js/appt.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainBody" runat="server">
    <div class="pageHeader">
        <asp:Label ID="ContentTitle" runat="server" CssClass="pageTitle" />
        <asp:ImageButton ID="SearchButton" runat="server" ImageUrl="~/images/IconSearch.png" AlternateText="Search" />
        <asp:ImageButton ID="SettingButton" runat="server" ImageUrl="~/images/IconSetting.png" AlternateText="Settings" />
        <asp:Panel ID="PageButtons" runat="server" CssClass="pageButtons">
            <asp:Button ID="UnwatchAllButton" runat="server" Text="Unwatch All" CssClass="RedButton" OnClientClick="unwatchAll(); return false;" />
            <asp:Button ID="UnwatchAllHidden" runat="server" Text="Unwatch All" OnClick="UnwatchAllClick" style="display: none" />
        </asp:Panel>
        <asp:Panel ID="PagePagination" runat="server" CssClass="pagePagination" />
    </div>
    <div class="listHeader">
        <span class="listCell"><asp:Button ID="TimeHeader" runat="server" Text="Time" OnClick="SortTimeClick" /><asp:Label ID="TimeIcon" runat="server" /></span>
        <span class="listCell"><asp:Button ID="NameHeader" runat="server" Text="Provider" OnClick="SortNameClick" /><asp:Label ID="NameIcon" runat="server" /></span>
        <span class="listCell"><asp:Button ID="PatientHeader" runat="server" Text="Patient" OnClick="SortPatientClick" /><asp:Label ID="PatientIcon" runat="server" /></span>
        <span class="listCell"><asp:Button ID="ClinicHeader" runat="server" Text="Session / Chair" OnClick="SortClinicClick" /><asp:Label ID="ClinicIcon" runat="server" /></span>
        <span class="listCell"><asp:Button ID="StateHeader" runat="server" Text="State" OnClick="SortStateClick" /></span>
    </div>
    <asp:Repeater ID="ApptListGrid" runat="server" OnItemDataBound="DataBoundFunctions">
        <ItemTemplate>
            <asp:UpdatePanel ID="UpdatePanel" runat="server" UpdateMode="Conditional">
                <ContentTemplate>
                    <asp:HiddenField ID="AppointmentIdField" runat="server" />
                    <asp:Panel ID="Row" runat="server" CssClass="listRow apptRow" style="color: #999;">
                        <asp:Panel ID="ApptListMainBox" runat="server" CssClass="ApptListMainBox">
                            <span class="listCell"><asp:Label ID="StartTime" runat="server" CssClass="apptStart" /> - <asp:Label ID="ApptLength" runat="server" CssClass="apptEnd" /><br />
                                <asp:Label ID="ApptListStatus" runat="server" CssClass="apptStatus" /></span>
                            <span class="listCell"><asp:Label ID="ApptListProvider" runat="server" CssClass="apptProvider" /></span>
                            <span class="listCell"><asp:Label ID="ApptListPatient" runat="server" CssClass="apptPatient" /></span>
                            <span class="listCell"><asp:Label ID="ApptListClinic" runat="server" CssClass="apptClinic" /> / <asp:Label ID="ApptListChair" runat="server" CssClass="apptChair" /></span>
                            <asp:Panel ID="ApptListChairState" runat="server" CssClass="listCell apptState">
                                <input type="image" id="StateImgBtn" runat="server" src="../images/Blank.png" alt="" />
                            </asp:Panel>
                            <asp:Panel ID="Counts" runat="server" CssClass="listCell apptCounts">
                                <asp:Image ID="TxImage" runat="server" ImageUrl="~/images/IconUnapproveTx.png" AlternateText="Tx" />
                                <asp:Label ID="TxCount" runat="server" CssClass="txCount" />
                                <asp:Image ID="NotesImage" runat="server" ImageUrl="~/images/IconNotes.png" AlternateText="Notes" />
                                <asp:Label ID="NotesCount" runat="server" CssClass="notesCount" />
                            </asp:Panel>
                            <asp:Panel ID="ApptListWatchStatus" runat="server" CssClass="ApptListWatchStatus" Visible="false">Watching</asp:Panel>
                            <asp:Image ID="LoadingImage" runat="server" ImageUrl="~/images/Loading.png" AlternateText="" />
                            <div class="apptReason"><asp:Label ID="ApptListReason" runat="server" /></div>
                        </asp:Panel>
                    </asp:Panel>
                </ContentTemplate>
            </asp:UpdatePanel>
        </ItemTemplate>
    </asp:Repeater>
    <asp:Panel ID="EmptyList" runat="server" CssClass="emptyList">There are no appointments.</asp:Panel>
    <asp:UpdatePanel ID="UpdateRowsUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:HiddenField ID="AppointmentList" runat="server" />
            <asp:Button ID="AsyncUpdateButton" runat="server" Text="Update" OnClick="UpdateClicked" style="display: none" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <script type="text/javascript">startItemCounters();</script>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainPopup" runat="server">
    <asp:Panel ID="AppointmentSearchWindow" runat="server" CssClass="popupWindow" style="display: none">
        <div class="popupTitle">Search</div>
        <asp:DropDownList ID="SearchTypeField" runat="server" />
        <asp:TextBox ID="SearchKeywordInput" runat="server" />
        <asp:HiddenField ID="TempSearchKeyword" runat="server" />
        <asp:HiddenField ID="TempSearchType" runat="server" />
        <div class="popupButtons">
            <asp:Button ID="SearchClearButton" runat="server" Text="Clear" />
            <asp:Button ID="SearchCancelButton" runat="server" Text="Cancel" />
            <asp:Button ID="SearchOKButton" runat="server" Text="OK" OnClick="RefreshClick" />
        </div>
    </asp:Panel>
    <asp:Panel ID="AppointmentSettingWindow" runat="server" CssClass="popupWindow" style="display: none">
        <div class="popupTitle">Settings</div>
        <div id="HideAppointDiv" runat="server">
            <asp:CheckBox ID="HidePast" runat="server" Text="Hide past appointments" />
            <asp:HiddenField ID="TempHidePast" runat="server" />
            <asp:CheckBox ID="HideNoStartCheck" runat="server" Text="Hide appointments without start check" />
            <asp:HiddenField ID="TempHideNoStartCheck" runat="server" />
        </div>
        <asp:Panel ID="NotificationTitlePanel" runat="server">Notifications</asp:Panel>
        <asp:CheckBoxList ID="ChkListStates" runat="server" RepeatLayout="Flow" />
        <asp:HiddenField ID="TempChkListStates" runat="server" />
        <asp:HiddenField ID="HdnOkSettingDone" runat="server" />
        <div class="popupButtons">
            <asp:Button ID="SettingClearButton" runat="server" Text="Clear" />
            <asp:Button ID="SettingCancelButton" runat="server" Text="Cancel" />
            <asp:Button ID="SettingOkButton" runat="server" Text="OK" />
            <asp:Button ID="HdnSettingOkButton" runat="server" Text="OK" OnClick="RefreshClick" style="display: none" />
        </div>
    </asp:Panel>
</asp:Content>
