<%@ Page Language="C#" MasterPageFile="~/Masters/Detail.Master" AutoEventWireup="true" Inherits="FacultyModule.iPad.ApptDetail" %>
<asp:Content ContentPlaceHolderID="DetailHead" runat="server">
    <script type="text/javascript" src="js/detail.js"></script>
    <script type="text/javascript" src="js/appt.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="DetailSlide" runat="server">
    <asp:UpdatePanel ID="SidePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:Panel ID="SideContent" runat="server" CssClass="sideContent">
                <asp:Image ID="ImageSpinner" runat="server" ImageUrl="~/images/Loading.png" AlternateText="Loading" />
            </asp:Panel>
            <asp:Button ID="SidePanelUpdateButton" runat="server" Text="Load" OnClick="LoadSidePanelClick" style="display: none" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:HiddenField ID="ChairStateColor" runat="server" />
    <asp:HiddenField ID="ChairStateDescription" runat="server" />
</asp:Content>
<asp:Content ContentPlaceHolderID="DetailBody" runat="server">
    <input type="hidden" id="hdnChairId" runat="server" />
    <input type="hidden" id="hdnClearNotificationValid" runat="server" value="1" />
    <asp:Panel ID="PageHeader1" runat="server" CssClass="pageHeader">
        <asp:Panel ID="PageNavigation" runat="server" CssClass="pageNavigation" />
        <asp:Panel ID="PageTitle" runat="server" CssClass="pageTitle" />
        <asp:Panel ID="State" runat="server" CssClass="chairState">
            <asp:ImageButton ID="StateBtn" runat="server" ImageUrl="~/images/Blank.png" AlternateText="Chair state" />
        </asp:Panel>
        <asp:Panel ID="PagePagination" runat="server" CssClass="pagePagination" />
    </asp:Panel>
    <asp:Panel ID="PageHeader4" runat="server" CssClass="pageSubHeader">
        <asp:Panel ID="ApptPatientInfoPanel" runat="server" CssClass="apptPatientInfo"><asp:Label ID="ApptPatientInfo" runat="server" /></asp:Panel>
        <asp:Panel ID="ApptSecondProviderPanel" runat="server" CssClass="apptSecondProvider"><asp:Label ID="ApptSecondProvider" runat="server" /></asp:Panel>
        <asp:Panel ID="ApptStatus" runat="server" CssClass="apptStatus" />
        <asp:Panel ID="ApptTimePanel" runat="server" CssClass="apptTime"><asp:Label ID="ApptTime" runat="server" /></asp:Panel>
    </asp:Panel>
    <asp:Panel ID="PageHeader2" runat="server" CssClass="pageSubHeader">
        <asp:Panel ID="PageHeader3" runat="server">
            <asp:Panel ID="PageAction" runat="server" CssClass="pageAction">
                <asp:Button ID="ApproveButton" runat="server" Text="Approve" CssClass="GreenButton" />
                <asp:Button ID="StartChkButton" runat="server" Text="Start Check" CssClass="BlackButton" />
                <asp:Button ID="WatchButton" runat="server" Text="Watch" CssClass="BlackButton" />
                <asp:Button ID="UnwatchButton" runat="server" Text="Unwatch" CssClass="BlackButton" />
                <asp:Button ID="WatchThisButton" runat="server" Text="Watch" style="display: none" />
                <asp:Button ID="WatchAllButton" runat="server" Text="Watch All" style="display: none" />
            </asp:Panel>
            <asp:Panel ID="PageCounter" runat="server" CssClass="pageCounter">
                <asp:Panel ID="TxCounterBtn" runat="server" CssClass="counter"><asp:Image ID="TxImage" runat="server" AlternateText="Tx" /> <asp:Label ID="TxCount" runat="server" CssClass="txCount" /></asp:Panel>
                <asp:Panel ID="NoteCounterBtn" runat="server" CssClass="counter"><asp:Image ID="NoteImage" runat="server" AlternateText="Notes" /> <asp:Label ID="NoteCount" runat="server" CssClass="noteCount" /></asp:Panel>
            </asp:Panel>
            <asp:Panel ID="PageActionRight" runat="server" CssClass="pageActionRight">
                <asp:Button ID="EvaluationButton" runat="server" Text="Evaluate" CssClass="BlackButton" />
                <asp:Button ID="EvalGeneralBtn" runat="server" Text="Evaluate" style="display: none" />
                <asp:Button ID="EvalTreatmentBtn" runat="server" Text="Evaluate" style="display: none" />
            </asp:Panel>
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="PageBody" runat="server" CssClass="pageBody">
        <asp:Label ID="EmptyListLineHeader" runat="server" CssClass="lineHeader" />
        <asp:Panel ID="EmptyList" runat="server" CssClass="emptyList">There are no treatments on this appointment.</asp:Panel>
        <asp:Repeater ID="ApprovalList" runat="server" OnItemDataBound="ConvertListItems">
            <ItemTemplate>
                <asp:Label ID="LineHeader" runat="server" Visible="false" />
                <div class="approvalLine">
                    <span style="display: none">
                        <asp:Label ID="LineKey" runat="server" Text='<%# Eval("Key") %>' />
                        <asp:Label ID="LineType" runat="server" Text='<%# Eval("LineType") %>' />
                        <asp:Label ID="LineApproved" runat="server" Text='<%# Eval("Approved") %>' />
                        <asp:Label ID="LineConsent" runat="server" Text='<%# Eval("Consent") %>' />
                        <asp:Label ID="LineCheckUser" runat="server" Text='<%# Eval("StartChkUser") %>' />
                        <asp:Label ID="ChartLnk" runat="server" Text='<%# Eval("ChartLnk") %>' />
                        <asp:Label ID="Status" runat="server" Text='<%# Eval("Status") %>' />
                        <asp:Label ID="RequireGrading" runat="server" Text='<%# Eval("RequireGrading") %>' />
                        <asp:Label ID="IsOrthoNote" runat="server" Text='<%# Eval("IsOrthoNote") %>' />
                        <asp:Label ID="TrxTreatme2" runat="server" Text='<%# Eval("TrxTreatme2") %>' />
                    </span>
                    <asp:Panel ID="LineApproveCheckBox" runat="server" CssClass="lineCheck">
                        <input type="checkbox" id="ApproveCheckBox" runat="server" onclick="approveLineClicked()" />
                    </asp:Panel>
                    <asp:Image ID="LineApproveImage" runat="server" ImageUrl="~/images/IconApproved.png" AlternateText="Approved" />
                    <asp:Panel ID="LineClickArea" runat="server" CssClass="lineClickArea">
                        <asp:Label ID="LineDescription" runat="server" Text='<%# HttpUtility.HtmlEncode((Eval("Description") + " " + Eval("Site") + " " + Eval("Surface")).Trim()) %>' />
                        <asp:Image ID="LineConsentImage" runat="server" ImageUrl="~/images/IconNoConsent.png" AlternateText="No consent" />
                        <asp:Image ID="SubArrowIconImage" runat="server" ImageUrl="~/images/IconArrow.png" AlternateText="" />
                    </asp:Panel>
                    <asp:Panel ID="EvaluatedToday" runat="server" CssClass="evaluatedToday" />
                    <asp:Panel ID="EvalBox" runat="server" CssClass="evalBox" />
                    <asp:Panel ID="CustomContainer" runat="server" CssClass="customContainer">
                        <asp:Panel ID="CustomInfo" runat="server" />
                    </asp:Panel>
                    <div class='lineDetails<%# Eval("Key") %>' style="display: none">
                        <asp:Panel ID="LineDetails" runat="server" CssClass="lineDetails" />
                    </div>
                </div>
            </ItemTemplate>
        </asp:Repeater>
    </asp:Panel>
</asp:Content>
<asp:Content ContentPlaceHolderID="DetailPopup" runat="server">
    <div id="PopupReason" class="popupWindow" style="display: none">
        <div class="popupTitle">Reason</div>
        <div id="ReasonText"><asp:Literal ID="ReasonDetail" runat="server" /></div>
        <input type="button" value="Close" onclick="ClosePopupWindow('Reason')" />
    </div>
</asp:Content>
