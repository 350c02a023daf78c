<%@ Page Language="C#" MasterPageFile="~/Masters/Main.Master" AutoEventWireup="true" Inherits="FacultyModule.iPad.EvalEvaluations" %>
<%@ Register TagPrefix="fm" TagName="ProviderSearchInput" Src="~/Controls/ProviderSearchInput.ascx" %>
<%@ Register TagPrefix="fm" TagName="ProviderSearchPopup" Src="~/Controls/ProviderSearchPopup.ascx" %>
<asp:Content ContentPlaceHolderID="MainHead" runat="server">
    <link href="<%= ResolveUrl("~/css/eval.css") %>" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/eval.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainBody" runat="server">
    <%-- The search that lists the evaluations: the search window fills these, and Submit lists. --%>
    <asp:HiddenField ID="Grading" runat="server" />
    <asp:HiddenField ID="ProviderID" runat="server" />
    <asp:HiddenField ID="ProviderFirstName" runat="server" />
    <asp:HiddenField ID="ProviderLastName" runat="server" />
    <asp:HiddenField ID="InstructorID" runat="server" />
    <asp:HiddenField ID="InstructorFirstName" runat="server" />
    <asp:HiddenField ID="InstructorLastName" runat="server" />
    <asp:HiddenField ID="Discipline" runat="server" />
    <asp:HiddenField ID="Template" runat="server" />
    <asp:HiddenField ID="HeldForUser" runat="server" Value="0" />
    <asp:HiddenField ID="HeldForUserFirstName" runat="server" />
    <asp:HiddenField ID="HeldForUserLastName" runat="server" />
    <asp:HiddenField ID="PatientID" runat="server" Value="0" />
    <asp:HiddenField ID="PatientFirstName" runat="server" />
    <asp:HiddenField ID="PatientLastName" runat="server" />
    <asp:HiddenField ID="ShowGeneral" runat="server" Value="0" />
    <asp:HiddenField ID="Incomplete" runat="server" Value="2" />
    <asp:HiddenField ID="IsEvaluation" runat="server" Value="1" />
    <asp:HiddenField ID="IsCompetency" runat="server" Value="1" />
    <asp:HiddenField ID="IsDeleted" runat="server" Value="0" />
    <asp:HiddenField ID="DateFrom" runat="server" />
    <asp:HiddenField ID="DateTo" runat="server" />
    <asp:HiddenField ID="SearchPage" runat="server" Value="1" />
    <asp:HiddenField ID="HiddenServerDate" runat="server" />
    <asp:Panel ID="PageHeader1" runat="server" CssClass="pageHeader">
        <asp:Panel ID="PageNavigation" runat="server" CssClass="Eval_PageNavigation">
            <asp:ImageButton ID="SearchButton" runat="server" ImageUrl="~/images/IconSearch.png" AlternateText="Search" />
            <asp:Button ID="SubmitButton" runat="server" CssClass="HiddenButton" Text="List" OnClick="SubmitClick" />
        </asp:Panel>
        <asp:Panel ID="PageButtons" runat="server" CssClass="Eval_PageButtons">
            <asp:Button ID="EditButton" runat="server" Text="Edit" CssClass="WhiteButton" />
            <asp:Button ID="ViewButton" runat="server" Text="View" CssClass="WhiteButton" />
            <asp:Button ID="ResumeButton" runat="server" Text="Resume" CssClass="WhiteButton" />
            <asp:Button ID="DeleteButton" runat="server" Text="Delete" CssClass="WhiteButton" />
            <asp:Button ID="DeleteButtonSubmit" runat="server" CssClass="HiddenButton" Text="Delete" OnClick="DeleteClick" />
        </asp:Panel>
        <asp:Panel ID="PageTitle" runat="server" CssClass="pageTitle">Evaluations</asp:Panel>
        <asp:Panel ID="PagePagination" runat="server" CssClass="Pagination">
            <asp:Panel ID="PaginationPanel" runat="server" />
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="PageHeader2" runat="server" CssClass="ListHeader">
        <asp:Panel ID="Header1" runat="server" CssClass="Eval_EvaluationListTemplate">Form</asp:Panel>
        <asp:Panel ID="Header2" runat="server" CssClass="Eval_EvaluationListGrading">Eval #</asp:Panel>
        <asp:Panel ID="Header3" runat="server" CssClass="Eval_EvaluationListType">Kind</asp:Panel>
        <asp:Panel ID="Header4" runat="server" CssClass="Eval_EvaluationListPatientName">Patient</asp:Panel>
        <asp:Panel ID="Header5" runat="server" CssClass="Eval_EvaluationListProviderName">Provider</asp:Panel>
        <asp:Panel ID="Header6" runat="server" CssClass="Eval_EvaluationListInstructorName">Instructor, date, held</asp:Panel>
    </asp:Panel>
    <asp:Panel ID="PageBody" runat="server" CssClass="ListBody">
        <asp:Panel ID="ListScroll" runat="server" EnableViewState="false" />
        <asp:Panel ID="EmptyList" runat="server" CssClass="EmptyList">There are no evaluations.</asp:Panel>
    </asp:Panel>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainPopup" runat="server">
    <div id="ScreenMask" class="popupMask" style="display: none"></div>
    <asp:Panel ID="EvalSearchWindow" runat="server" CssClass="Eval_PopupWindow" style="display: none">
        <div class="Eval_PopupWindowHeader">
            <div class="WindowTitle">Search Evaluations</div>
            <div class="WindowNav">
                <asp:Button ID="SearchClearButton" runat="server" Text="Clear" CssClass="WhiteButton" />
                <asp:Button ID="SearchCancelButton" runat="server" Text="Cancel" CssClass="BlackButton" />
                <asp:Button ID="SearchOKButton" runat="server" Text="OK" CssClass="OrangeButton" />
            </div>
        </div>
        <div class="Eval_PopupWindowBody">
            <div class="Eval_MetaField">Provider: <fm:ProviderSearchInput ID="ProviderInput" runat="server" /></div>
            <div class="Eval_MetaField">Instructor:
                <asp:HiddenField ID="TempInstructorID" runat="server" />
                <asp:HiddenField ID="TempInstructorFirstName" runat="server" />
                <asp:HiddenField ID="TempInstructorLastName" runat="server" />
                <asp:TextBox ID="TempInstructorName" runat="server" ReadOnly="true" />
                <asp:Button ID="InstructorSearchBtn" runat="server" Text="..." CssClass="WhiteButton" OnClick="InstructorOpenClick" />
                <asp:Button ID="InstructorClearBtn" runat="server" Text="Clear" CssClass="WhiteButton" />
            </div>
            <div class="Eval_MetaField">Discipline: <asp:DropDownList ID="TempDiscipline" runat="server" /></div>
            <div class="Eval_MetaField">Form: <asp:DropDownList ID="TempTemplate" runat="server" /></div>
            <div class="Eval_MetaField">Held:
                <asp:DropDownList ID="TempIncomplete" runat="server">
                    <asp:ListItem Value="2" Text="All" /><asp:ListItem Value="1" Text="Held" /><asp:ListItem Value="0" Text="Not held" />
                </asp:DropDownList>
            </div>
            <div class="Eval_MetaField">Held for:
                <asp:HiddenField ID="TempHeldForUser" runat="server" />
                <asp:HiddenField ID="TempHeldForUserFirstName" runat="server" />
                <asp:HiddenField ID="TempHeldForUserLastName" runat="server" />
                <asp:TextBox ID="TempHeldForUserName" runat="server" ReadOnly="true" />
                <asp:Button ID="HeldForUserSearchBtn" runat="server" Text="..." CssClass="WhiteButton" OnClick="HeldForUserOpenClick" />
                <asp:Button ID="HeldForUserClearBtn" runat="server" Text="Clear" CssClass="WhiteButton" />
            </div>
            <div class="Eval_MetaField">Show:
                <asp:DropDownList ID="TempShowGeneral" runat="server">
                    <asp:ListItem Value="0" Text="All" /><asp:ListItem Value="1" Text="General evaluations" /><asp:ListItem Value="2" Text="Patient evaluations" />
                </asp:DropDownList>
            </div>
            <div class="Eval_MetaField">Patient:
                <asp:HiddenField ID="TempPatientID" runat="server" />
                <asp:HiddenField ID="TempPatientFirstName" runat="server" />
                <asp:HiddenField ID="TempPatientLastName" runat="server" />
                <asp:TextBox ID="TempPatientName" runat="server" ReadOnly="true" />
                <asp:Button ID="PatientSearchBtn" runat="server" Text="..." CssClass="WhiteButton" OnClick="PatientOpenClick" />
                <asp:Button ID="PatientClearBtn" runat="server" Text="Clear" CssClass="WhiteButton" />
            </div>
            <div class="Eval_MetaField">From:
                <asp:DropDownList ID="TempDateFrom_Month" runat="server"><asp:ListItem Value="0" Text="JAN" /><asp:ListItem Value="1" Text="FEB" /><asp:ListItem Value="2" Text="MAR" /><asp:ListItem Value="3" Text="APR" /><asp:ListItem Value="4" Text="MAY" /><asp:ListItem Value="5" Text="JUN" /><asp:ListItem Value="6" Text="JUL" /><asp:ListItem Value="7" Text="AUG" /><asp:ListItem Value="8" Text="SEP" /><asp:ListItem Value="9" Text="OCT" /><asp:ListItem Value="10" Text="NOV" /><asp:ListItem Value="11" Text="DEC" /></asp:DropDownList>
                <asp:TextBox ID="TempDateFrom_Day" runat="server" CssClass="Eval_ShortInput" />
                <asp:TextBox ID="TempDateFrom_Year" runat="server" CssClass="Eval_ShortInput" />
            </div>
            <div class="Eval_MetaField">To:
                <asp:DropDownList ID="TempDateTo_Month" runat="server"><asp:ListItem Value="0" Text="JAN" /><asp:ListItem Value="1" Text="FEB" /><asp:ListItem Value="2" Text="MAR" /><asp:ListItem Value="3" Text="APR" /><asp:ListItem Value="4" Text="MAY" /><asp:ListItem Value="5" Text="JUN" /><asp:ListItem Value="6" Text="JUL" /><asp:ListItem Value="7" Text="AUG" /><asp:ListItem Value="8" Text="SEP" /><asp:ListItem Value="9" Text="OCT" /><asp:ListItem Value="10" Text="NOV" /><asp:ListItem Value="11" Text="DEC" /></asp:DropDownList>
                <asp:TextBox ID="TempDateTo_Day" runat="server" CssClass="Eval_ShortInput" />
                <asp:TextBox ID="TempDateTo_Year" runat="server" CssClass="Eval_ShortInput" />
            </div>
            <div class="Eval_MetaField">
                <asp:CheckBox ID="TempIsEvaluation" runat="server" Text="Evaluations" Checked="true" />
                <asp:CheckBox ID="TempIsCompetency" runat="server" Text="Competencies" Checked="true" />
                <asp:CheckBox ID="TempIsExam" runat="server" Text="Exams" />
                <asp:CheckBox ID="TempIsDeleted" runat="server" Text="Deleted" />
            </div>
        </div>
    </asp:Panel>
    <fm:ProviderSearchPopup ID="ProviderPopup" runat="server" />
    <asp:Panel ID="EvalInstructorSearchWindow" runat="server" CssClass="Eval_PopupWindow" style="display: none">
        <asp:UpdatePanel ID="InstructorSearchUpdatePanel" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <div class="Eval_PopupWindowHeader">
                    <div class="WindowTitle">Find an Instructor</div>
                    <div class="WindowNav">
                        <asp:Button ID="InstructorSearchCancelBtn" runat="server" Text="Cancel" CssClass="BlackButton" OnClientClick="CloseUserSearchWindow('Instructor'); return false;" />
                        <asp:Button ID="InstructorSearchSelectBtn" runat="server" Text="Select" CssClass="OrangeButton" />
                    </div>
                </div>
                <asp:Panel ID="InstructorSearchBody" runat="server" CssClass="Eval_PopupWindowBody">
                    <asp:Panel ID="InstructorSearchPanel" runat="server" CssClass="Eval_SearchBar">
                        <asp:TextBox ID="InstructorSearchKeyword" runat="server" MaxLength="40" />
                        <asp:DropDownList ID="InstructorSearchOn" runat="server"><asp:ListItem Value="0" Text="Last Name" /><asp:ListItem Value="1" Text="First Name" /><asp:ListItem Value="2" Text="Logon" /><asp:ListItem Value="3" Text="User ID" /></asp:DropDownList>
                        <asp:CheckBox ID="InstructorSearchDeleted" runat="server" Text="Deleted" />
                        <asp:CheckBox ID="InstructorSearchExpired" runat="server" Text="Expired" />
                        <asp:Button ID="InstructorSearchButton" runat="server" Text="Search" CssClass="WhiteButton" OnClick="InstructorSearchClick" />
                    </asp:Panel>
                    <asp:Panel ID="InstructorSearchPaginationPanel" runat="server" CssClass="Pagination" />
                    <asp:Panel ID="InstructorListHeader" runat="server" CssClass="ListHeader">
                        <asp:Button ID="Instructor_User" runat="server" Text="User" OnClick="InstructorSortClick" />
                        <asp:Button ID="Instructor_Logon" runat="server" Text="Logon" OnClick="InstructorSortClick" />
                        <asp:Button ID="Instructor_LastName" runat="server" Text="Last Name" OnClick="InstructorSortClick" />
                        <asp:Button ID="Instructor_FirstName" runat="server" Text="First Name" OnClick="InstructorSortClick" />
                        <asp:Button ID="Instructor_Level" runat="server" Text="Level" OnClick="InstructorSortClick" />
                        <asp:Button ID="Instructor_Provider" runat="server" Text="Provider" OnClick="InstructorSortClick" />
                    </asp:Panel>
                    <asp:Panel ID="InstructorList" runat="server" CssClass="ListBody">
                        <asp:Panel ID="InstructorListScroll" runat="server" EnableViewState="false" />
                    </asp:Panel>
                    <asp:Panel ID="InstructorListEmpty" runat="server" CssClass="EmptyList" Visible="false">Nothing was found.</asp:Panel>
                    <asp:HiddenField ID="InstructorSearchPage" runat="server" Value="1" />
                    <asp:HiddenField ID="InstructorSortBy" runat="server" Value="0" />
                    <asp:HiddenField ID="InstructorSortDir" runat="server" Value="0" />
                </asp:Panel>
            </ContentTemplate>
            <Triggers><asp:AsyncPostBackTrigger ControlID="InstructorSearchBtn" EventName="Click" /></Triggers>
        </asp:UpdatePanel>
    </asp:Panel>
    <asp:Panel ID="EvalHeldForUserSearchWindow" runat="server" CssClass="Eval_PopupWindow" style="display: none">
        <asp:UpdatePanel ID="HeldForUserSearchUpdatePanel" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <div class="Eval_PopupWindowHeader">
                    <div class="WindowTitle">Find the Held-for Instructor</div>
                    <div class="WindowNav">
                        <asp:Button ID="HeldForUserSearchCancelBtn" runat="server" Text="Cancel" CssClass="BlackButton" OnClientClick="CloseUserSearchWindow('HeldForUser'); return false;" />
                        <asp:Button ID="HeldForUserSearchSelectBtn" runat="server" Text="Select" CssClass="OrangeButton" />
                    </div>
                </div>
                <asp:Panel ID="HeldForUserSearchBody" runat="server" CssClass="Eval_PopupWindowBody">
                    <asp:Panel ID="HeldForUserSearchPanel" runat="server" CssClass="Eval_SearchBar">
                        <asp:TextBox ID="HeldForUserSearchKeyword" runat="server" MaxLength="40" />
                        <asp:DropDownList ID="HeldForUserSearchOn" runat="server"><asp:ListItem Value="0" Text="Last Name" /><asp:ListItem Value="1" Text="First Name" /><asp:ListItem Value="2" Text="Logon" /><asp:ListItem Value="3" Text="User ID" /></asp:DropDownList>
                        <asp:CheckBox ID="HeldForUserSearchDeleted" runat="server" Text="Deleted" />
                        <asp:CheckBox ID="HeldForUserSearchExpired" runat="server" Text="Expired" />
                        <asp:Button ID="HeldForUserSearchButton" runat="server" Text="Search" CssClass="WhiteButton" OnClick="HeldForUserSearchClick" />
                    </asp:Panel>
                    <asp:Panel ID="HeldForUserSearchPaginationPanel" runat="server" CssClass="Pagination" />
                    <asp:Panel ID="HeldForUserListHeader" runat="server" CssClass="ListHeader">
                        <asp:Button ID="HeldForUser_User" runat="server" Text="User" OnClick="HeldForUserSortClick" />
                        <asp:Button ID="HeldForUser_Logon" runat="server" Text="Logon" OnClick="HeldForUserSortClick" />
                        <asp:Button ID="HeldForUser_LastName" runat="server" Text="Last Name" OnClick="HeldForUserSortClick" />
                        <asp:Button ID="HeldForUser_FirstName" runat="server" Text="First Name" OnClick="HeldForUserSortClick" />
                        <asp:Button ID="HeldForUser_Level" runat="server" Text="Level" OnClick="HeldForUserSortClick" />
                        <asp:Button ID="HeldForUser_Provider" runat="server" Text="Provider" OnClick="HeldForUserSortClick" />
                    </asp:Panel>
                    <asp:Panel ID="HeldForUserList" runat="server" CssClass="ListBody">
                        <asp:Panel ID="HeldForUserListScroll" runat="server" EnableViewState="false" />
                    </asp:Panel>
                    <asp:Panel ID="HeldForUserListEmpty" runat="server" CssClass="EmptyList" Visible="false">Nothing was found.</asp:Panel>
                    <asp:HiddenField ID="HeldForUserSearchPage" runat="server" Value="1" />
                    <asp:HiddenField ID="HeldForUserSortBy" runat="server" Value="0" />
                    <asp:HiddenField ID="HeldForUserSortDir" runat="server" Value="0" />
                </asp:Panel>
            </ContentTemplate>
            <Triggers><asp:AsyncPostBackTrigger ControlID="HeldForUserSearchBtn" EventName="Click" /></Triggers>
        </asp:UpdatePanel>
    </asp:Panel>
    <asp:Panel ID="EvalPatientSearchWindow" runat="server" CssClass="Eval_PopupWindow" style="display: none">
        <asp:UpdatePanel ID="PatientSearchUpdatePanel" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <div class="Eval_PopupWindowHeader">
                    <div class="WindowTitle">Find a Patient</div>
                    <div class="WindowNav">
                        <asp:Button ID="PatientSearchCancelBtn" runat="server" Text="Cancel" CssClass="BlackButton" OnClientClick="CloseUserSearchWindow('Patient'); return false;" />
                        <asp:Button ID="PatientSearchSelectBtn" runat="server" Text="Select" CssClass="OrangeButton" />
                    </div>
                </div>
                <asp:Panel ID="PatientSearchBody" runat="server" CssClass="Eval_PopupWindowBody">
                    <asp:Panel ID="PatientSearchPanel" runat="server" CssClass="Eval_SearchBar">
                        <asp:TextBox ID="PatientSearchKeyword" runat="server" MaxLength="40" />
                        <asp:DropDownList ID="PatientSearchOn" runat="server"><asp:ListItem Value="0" Text="Last Name" /><asp:ListItem Value="1" Text="First Name" /><asp:ListItem Value="2" Text="Chart" /></asp:DropDownList>
                        <asp:Button ID="PatientSearchButton" runat="server" Text="Search" CssClass="WhiteButton" OnClick="PatientSearchClick" />
                    </asp:Panel>
                    <asp:Panel ID="PatientSearchPaginationPanel" runat="server" CssClass="Pagination" />
                    <asp:Panel ID="PatientListHeader" runat="server" CssClass="ListHeader">
                        <asp:Button ID="Patient_LastName" runat="server" Text="Last Name" OnClick="PatientSortClick" />
                        <asp:Button ID="Patient_FirstName" runat="server" Text="First Name" OnClick="PatientSortClick" />
                        <asp:Button ID="Patient_Chart" runat="server" Text="Chart" OnClick="PatientSortClick" />
                        <asp:Button ID="Patient_Gender" runat="server" Text="Gender" OnClick="PatientSortClick" />
                    </asp:Panel>
                    <asp:Panel ID="PatientList" runat="server" CssClass="ListBody">
                        <asp:Panel ID="PatientListScroll" runat="server" EnableViewState="false" />
                    </asp:Panel>
                    <asp:Panel ID="PatientListEmpty" runat="server" CssClass="EmptyList" Visible="false">Nothing was found.</asp:Panel>
                    <asp:HiddenField ID="PatientSearchPage" runat="server" Value="1" />
                    <asp:HiddenField ID="PatientSortBy" runat="server" Value="0" />
                    <asp:HiddenField ID="PatientSortDir" runat="server" Value="0" />
                </asp:Panel>
            </ContentTemplate>
            <Triggers><asp:AsyncPostBackTrigger ControlID="PatientSearchBtn" EventName="Click" /></Triggers>
        </asp:UpdatePanel>
    </asp:Panel>
</asp:Content>
