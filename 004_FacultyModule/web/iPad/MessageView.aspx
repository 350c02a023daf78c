<%@ Page Language="C#" MasterPageFile="~/Masters/Detail.Master" AutoEventWireup="true" Inherits="FacultyModule.iPad.TestPage1" %>
<asp:Content ContentPlaceHolderID="DetailHead" runat="server">
    <script type="text/javascript" src="js/detail.js"></script>
    <script type="text/javascript" src="js/message.js"></script>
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
    <asp:HiddenField ID="SenderIdField" runat="server" />
    <asp:HiddenField ID="SenderTypeField" runat="server" />
</asp:Content>
<asp:Content ContentPlaceHolderID="DetailBody" runat="server">
    <%-- Delete and move post back with the action (SubmitType) and the folder (MoveTo). --%>
    <asp:HiddenField ID="SubmitType" runat="server" />
    <asp:HiddenField ID="MoveTo" runat="server" Value="0" />
    <asp:HiddenField ID="Unread" runat="server" />
    <asp:Panel ID="PageHeader1" runat="server" CssClass="pageHeader">
        <asp:Panel ID="PageNavigation" runat="server" CssClass="pageNavigation" />
        <asp:Panel ID="PageTitle" runat="server" CssClass="pageTitle">Message</asp:Panel>
        <asp:Panel ID="PagePagination" runat="server" CssClass="pagePagination" />
    </asp:Panel>
    <asp:Panel ID="PageHeader2" runat="server" CssClass="pageSubHeader" />
    <asp:Panel ID="PageBody" runat="server" CssClass="pageBody messageBody" />
    <div class="messageText"><asp:Label ID="MessageText" runat="server" /></div>
    <script type="text/javascript">
        function submitMessages(action, folder) {
            if (action === 'Delete' && document.getElementById('<%= Unread.ClientID %>').value === '1'
                && !confirm('Some recipients have not read this message yet. Delete it anyway?')) {
                return;
            }
            document.getElementById('<%= SubmitType.ClientID %>').value = action;
            document.getElementById('<%= MoveTo.ClientID %>').value = folder;
            document.forms[0].submit();
        }
    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="DetailPopup" runat="server">
    <div id="PopupTo" class="popupWindow" style="display: none"><div class="popupTitle">To</div>
        <asp:Literal ID="RecipientList" runat="server" /> <input type="button" value="Close" onclick="ClosePopupWindow('To')" /></div>
    <div id="PopupCc" class="popupWindow" style="display: none"><div class="popupTitle">Cc</div>
        <asp:Literal ID="CCRecipientList" runat="server" /> <input type="button" value="Close" onclick="ClosePopupWindow('Cc')" /></div>
    <div id="PopupBcc" class="popupWindow" style="display: none"><div class="popupTitle">Bcc</div>
        <asp:Literal ID="BCCRecipientList" runat="server" /> <input type="button" value="Close" onclick="ClosePopupWindow('Bcc')" /></div>
    <div id="PopupReason" class="popupWindow" style="display: none"><div class="popupTitle">Reason</div>
        <div id="ReasonText"></div> <input type="button" value="Close" onclick="ClosePopupWindow('Reason')" /></div>
</asp:Content>
