<%@ Page Language="C#" MasterPageFile="~/Masters/Detail.Master" AutoEventWireup="true" Inherits="FacultyModule.iPad.TestPage" %>
<asp:Content ContentPlaceHolderID="DetailHead" runat="server">
    <script type="text/javascript" src="js/approve.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="DetailSlide" runat="server">
    <asp:UpdatePanel ID="SidePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:HiddenField ID="ProviderIdField" runat="server" />
            <asp:HiddenField ID="ProviderTypeField" runat="server" />
            <asp:Button ID="SidePanelUpdateButton" runat="server" OnClick="LoadSidePanelClick" style="display: none" />
            <asp:Panel ID="SideContent" runat="server" CssClass="sideContent">
                <asp:Image ID="ImageSpinner" runat="server" ImageUrl="~/images/Loading.png" AlternateText="Loading" />
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
<asp:Content ContentPlaceHolderID="DetailBody" runat="server">
    <asp:Panel ID="PageHeader1" runat="server" CssClass="pageHeader">
        <asp:Panel ID="PageNavigation" runat="server" CssClass="pageNavigation" />
        <asp:Panel ID="PageTitle" runat="server" CssClass="pageTitle" />
        <asp:Panel ID="PagePagination" runat="server" CssClass="pagePagination" />
    </asp:Panel>
    <asp:Panel ID="PageHeader2" runat="server" CssClass="pageActions">
        <asp:Panel ID="PageHeader3" runat="server">
            <asp:Panel ID="PageAction" runat="server" CssClass="pageAction" />
            <asp:Panel ID="PageCounter" runat="server" CssClass="counts">
                <asp:Panel ID="TxCounterBtn" runat="server" CssClass="counter"><asp:Image ID="TxImage" runat="server" ImageUrl="~/images/IconUnapproveTxGrey.png" AlternateText="Treatments" /><asp:Label ID="TxCount" runat="server" CssClass="count tx" /></asp:Panel>
                <asp:Panel ID="NoteCounterBtn" runat="server" CssClass="counter"><asp:Image ID="NoteImage" runat="server" ImageUrl="~/images/IconNotesGrey.png" AlternateText="Notes" /><asp:Label ID="NoteCount" runat="server" CssClass="count notes" /></asp:Panel>
                <asp:Panel ID="FormCounterBtn" runat="server" CssClass="counter"><asp:Image ID="FormImage" runat="server" ImageUrl="~/images/IconFormsGrey.png" AlternateText="Forms" /><asp:Label ID="FormCount" runat="server" CssClass="count forms" /></asp:Panel>
                <asp:Panel ID="FindCounterBtn" runat="server" CssClass="counter"><asp:Image ID="FindImage" runat="server" ImageUrl="~/images/IconFindingGrey.png" AlternateText="Findings" /><asp:Label ID="FindCount" runat="server" CssClass="count findings" /></asp:Panel>
                <asp:Panel ID="PerioCounterBtn" runat="server" CssClass="counter"><asp:Image ID="PerioImage" runat="server" ImageUrl="~/images/IconPerioGrey.png" AlternateText="Perio" /><asp:Label ID="PerioCount" runat="server" CssClass="count perio" /></asp:Panel>
                <asp:Panel ID="LetterCounterBtn" runat="server" CssClass="counter"><asp:Image ID="LetterImage" runat="server" ImageUrl="~/images/IconAttachGrey.png" AlternateText="Letters" /><asp:Label ID="LetterCount" runat="server" CssClass="count letters" /></asp:Panel>
            </asp:Panel>
            <asp:Panel ID="PageActionRight" runat="server" CssClass="pageAction" />
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="PageBody" runat="server" CssClass="listBody">
        <asp:Repeater ID="ApprovalList" runat="server" OnItemDataBound="ConvertListItems">
            <ItemTemplate>
                <asp:Panel ID="ListHeader" runat="server" CssClass="listHeader" Visible="false" />
                <div class="approveLine">
                    <asp:Panel ID="LineApproveCheckBox" runat="server" CssClass="approveBox">
                        <input type="checkbox" id="ApproveCheckBox" runat="server" onclick="approveLineClicked()" value='<%# Eval("LineType") + "_" + Eval("ItemKey") + "_" + Eval("ChartLnk") + "_" + Eval("Patient") + "_" + Eval("TrxTreatme2") %>' />
                    </asp:Panel>
                    <asp:Image ID="LineApproveImage" runat="server" ImageUrl="~/images/IconCheck.png" AlternateText="Approved" Visible="false" />
                    <asp:Label ID="LineKey" runat="server" Text='<%# Eval("ItemKey") %>' style="display: none" />
                    <asp:Label ID="LineApproved" runat="server" Text='<%# Eval("Approved") %>' style="display: none" />
                    <asp:Label ID="LineType" runat="server" Text='<%# Eval("LineType") %>' style="display: none" />
                    <asp:Label ID="ChartLnk" runat="server" Text='<%# Eval("ChartLnk") %>' style="display: none" />
                    <asp:Label ID="LineConsent" runat="server" Text='<%# Eval("TxHasReqConsent") %>' style="display: none" />
                    <asp:Label ID="PatientName" runat="server" Text='<%# Eval("Patient") %>' style="display: none" />
                    <asp:Label ID="IsOrthoNote" runat="server" Text='<%# Eval("IsOrthoNote") %>' style="display: none" />
                    <asp:Label ID="TrxTreatme2" runat="server" Text='<%# Eval("TrxTreatme2") %>' style="display: none" />
                    <asp:Label ID="RequireGrading" runat="server" Text='<%# Eval("RequireGrading") %>' style="display: none" />
                    <span class="approveCode"><%# Eval("Code") %></span>
                    <asp:Label ID="LineDescription" runat="server" Text='<%# Eval("Description") %>' />
                    <asp:Label ID="Status" runat="server" CssClass="approveStatus" Text='<%# Eval("TxStatus") %>' />
                    <span class="approveSite"><%# Eval("Site") %> <%# Eval("Surface") %></span>
                    <span class="approveDate"><%# Eval("TxDate") %></span>
                    <asp:Image ID="LineConsentImage" runat="server" ImageUrl="~/images/IconWarning.png" AlternateText="Consent missing" />
                    <asp:Image ID="SubArrowIconImage" runat="server" ImageUrl="~/images/IconNotes.png" AlternateText="Ortho notes" />
                    <asp:Panel ID="EvalBox" runat="server" CssClass="evalBox" />
                    <asp:Panel ID="EvaluatedToday" runat="server" CssClass="evaluatedToday" />
                    <asp:Panel ID="CustomContainer" runat="server" CssClass="customContainer"><asp:Panel ID="CustomInfo" runat="server" /></asp:Panel>
                    <a href="#" onclick="showHideLines('<%# Eval("ItemKey") %>'); return false;">Details</a>
                    <div id='Details_<%# Eval("ItemKey") %>' style="display: none"><asp:Label ID="LineDetails" runat="server" /></div>
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <asp:Panel ID="EmptyList" runat="server" CssClass="emptyList">Nothing to approve</asp:Panel>
    </asp:Panel>
</asp:Content>
<asp:Content ContentPlaceHolderID="DetailPopup" runat="server">
    <div id="PopupReason" class="popupWindow" style="display: none">
        <div class="popupTitle">Reason</div>
        <div id="ReasonText"><asp:Literal ID="ReasonDetail" runat="server" /></div>
        <input type="button" value="Close" onclick="ClosePopupWindow('Reason')" />
    </div>
</asp:Content>
