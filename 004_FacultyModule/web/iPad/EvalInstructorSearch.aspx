<%@ Page Language="C#" MasterPageFile="~/Masters/Window.Master" AutoEventWireup="true" Inherits="FacultyModule.iPad.EvalInstructorSearch" %>
<%-- The grading page's window (openMaskPage) that chooses the instructor an evaluation is held for. --%>
<asp:Content ContentPlaceHolderID="WindowBody" runat="server">
    <div class="Eval_PopupWindowHeader">
        <div class="WindowTitle">Hold for an Instructor</div>
        <div class="WindowNav">
            <asp:Button ID="CancelButton" runat="server" Text="Cancel" CssClass="BlackButton" OnClientClick="window.parent.closeMaskPage('EvalInstSearchWindow'); return false;" />
            <asp:Button ID="HoldButton" runat="server" Text="Hold" CssClass="OrangeButton" OnClick="GetAccessGrading" />
        </div>
    </div>
    <asp:Panel ID="InstructorSearchWindowBody" runat="server" CssClass="Eval_PopupWindowBody">
        <asp:Panel ID="InstructorSearchPanel" runat="server" CssClass="Eval_SearchBar">
            <asp:TextBox ID="SearchKeyword" runat="server" MaxLength="40" />
            <asp:DropDownList ID="SearchOn" runat="server">
                <asp:ListItem Value="0" Text="Last Name" />
                <asp:ListItem Value="1" Text="First Name" />
                <asp:ListItem Value="2" Text="Logon" />
                <asp:ListItem Value="3" Text="User ID" />
            </asp:DropDownList>
            <asp:CheckBox ID="SearchDeleted" runat="server" />
            <asp:Panel ID="SearchDeletedText" runat="server" CssClass="Eval_Inline">Deleted</asp:Panel>
            <asp:CheckBox ID="SearchExpired" runat="server" />
            <asp:Panel ID="SearchExpiredText" runat="server" CssClass="Eval_Inline">Expired</asp:Panel>
            <asp:Button ID="SearchButton" runat="server" Text="Search" CssClass="WhiteButton" OnClick="SearchClick" />
        </asp:Panel>
        <asp:Panel ID="PaginationPanel" runat="server" CssClass="Pagination" />
        <asp:Panel ID="InstructorListHeader" runat="server" CssClass="ListHeader">
            <asp:Button ID="Instructor_User" runat="server" Text="User" OnClick="SortClick" />
            <asp:Button ID="Instructor_Logon" runat="server" Text="Logon" OnClick="SortClick" />
            <asp:Button ID="Instructor_LastName" runat="server" Text="Last Name" OnClick="SortClick" />
            <asp:Button ID="Instructor_FirstName" runat="server" Text="First Name" OnClick="SortClick" />
            <asp:Button ID="Instructor_Level" runat="server" Text="Level" OnClick="SortClick" />
            <asp:Button ID="Instructor_Provider" runat="server" Text="Provider" OnClick="SortClick" />
        </asp:Panel>
        <asp:Panel ID="InstructorList" runat="server" CssClass="ListBody">
            <asp:Panel ID="InstructorListScroll" runat="server" EnableViewState="false" />
        </asp:Panel>
        <asp:Panel ID="InstructorListEmpty" runat="server" CssClass="EmptyList" Visible="false">No instructors were found.</asp:Panel>
        <asp:HiddenField ID="SearchPage" runat="server" Value="1" />
        <asp:HiddenField ID="SortBy" runat="server" />
        <asp:HiddenField ID="SortDir" runat="server" />
        <asp:HiddenField ID="HiddenInstructorId" runat="server" />
        <asp:HiddenField ID="HiddenTemplateId" runat="server" />
        <asp:HiddenField ID="HiddenInstructorName" runat="server" />
        <asp:HiddenField ID="HiddenInstructorProvId" runat="server" />
    </asp:Panel>
</asp:Content>
