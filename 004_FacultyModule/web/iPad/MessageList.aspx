<%@ Page Language="C#" MasterPageFile="~/Masters/Main.Master" AutoEventWireup="true" Inherits="FacultyModule.iPad.MessageListTest" %>
<%@ Import Namespace="DataModel.DataTransferObject.Communication.Messenger" %>
<asp:Content ContentPlaceHolderID="MainHead" runat="server">
    <script type="text/javascript" src="js/detail.js"></script>
    <script type="text/javascript" src="js/message.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainBody" runat="server">
    <%-- A delete or a move posts the ticked messages (messageCheckBox) with the action and the folder. --%>
    <asp:HiddenField ID="submitType" runat="server" />
    <asp:HiddenField ID="moveTo" runat="server" Value="0" />
    <asp:HiddenField ID="currentPage" runat="server" />
    <asp:HiddenField ID="unreadChecked" runat="server" />
    <asp:Panel ID="PageHeader1" runat="server" CssClass="pageHeader">
        <asp:Panel ID="PageNavigation" runat="server" CssClass="pageNavigation" />
        <asp:Panel ID="PageTitle" runat="server" CssClass="pageTitle" />
        <a class="GreenButton" href="MessageCompose.aspx?s=<%= Server.UrlEncode(Request.QueryString["s"]) %>&amp;a=C">Compose</a>
        <asp:Panel ID="PagePagination" runat="server" CssClass="pagePagination" />
    </asp:Panel>
    <asp:Panel ID="PageHeader2" runat="server" CssClass="listHeader">
        <span class="listCell msgPriority"><asp:Button ID="PriorityHeader" runat="server" OnClick="OrderByPriority" /></span>
        <span class="listCell"><asp:Button ID="NameHeader" runat="server" OnClick="OrderByName" /><asp:Label ID="NameIcon" runat="server" /></span>
        <span class="listCell"><asp:Button ID="SubjectHeader" runat="server" OnClick="OrderBySubject" /><asp:Label ID="SubjectIcon" runat="server" /></span>
        <span class="listCell"><asp:Button ID="DateHeader" runat="server" OnClick="OrderByDate" /><asp:Label ID="DateIcon" runat="server" /></span>
    </asp:Panel>
    <asp:Panel ID="PageBody" runat="server" CssClass="pageBody">
        <asp:Panel ID="ScrollDiv" runat="server" CssClass="scrollDiv">
            <asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="DataBound">
                <ItemTemplate>
                    <asp:Panel ID="MessageRow" runat="server">
                        <asp:HiddenField ID="unreadByOthers" runat="server" />
                        <span class="listCell msgCheck"><input type="checkbox" name="messageCheckBox" value="<%# ((MessageDto)Container.DataItem).Id %>" onclick="messageChecked()" /></span>
                        <asp:Panel ID="ClickableRow" runat="server" CssClass="listRow messageRow">
                            <span class="listCell msgPriority"><asp:Image ID="UrgentImage" runat="server" AlternateText="!" /></span>
                            <span class="listCell"><asp:Label ID="UserOutput" runat="server" /></span>
                            <span class="listCell"><asp:Label ID="SubjectOutput" runat="server" CssClass="MessageListSubject" /></span>
                            <span class="listCell"><asp:Label ID="DateOutput" runat="server" CssClass="MessageListDate" /></span>
                        </asp:Panel>
                    </asp:Panel>
                </ItemTemplate>
            </asp:Repeater>
            <asp:Panel ID="EmptyList" runat="server" CssClass="emptyList">There are no messages.</asp:Panel>
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="Output" runat="server" />
    <script type="text/javascript">
        function submitMessages(action, folder) {
            document.getElementById('<%= submitType.ClientID %>').value = action;
            document.getElementById('<%= moveTo.ClientID %>').value = folder;
            document.forms[0].submit();
        }
    </script>
</asp:Content>
