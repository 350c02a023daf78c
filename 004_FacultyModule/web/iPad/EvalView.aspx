<%@ Page Language="C#" MasterPageFile="~/Masters/Window.Master" AutoEventWireup="true" Inherits="FacultyModule.iPad.EvalView" %>
<%@ Register TagPrefix="fm" TagName="ProviderSearchInput" Src="~/Controls/ProviderSearchInput.ascx" %>
<%@ Register TagPrefix="fm" TagName="ProviderSearchPopup" Src="~/Controls/ProviderSearchPopup.ascx" %>
<asp:Content ContentPlaceHolderID="WindowBody" runat="server">
    <asp:Panel ID="PageTitle" runat="server" CssClass="WindowTitle" />
    <asp:Panel ID="PageNav" runat="server" CssClass="WindowNav">
        <asp:Button ID="BackButton" runat="server" Text="Back" CssClass="BlackButton" />
        <asp:Panel ID="NextEvalPanel" runat="server" CssClass="Eval_NextEval">
            <asp:Panel ID="NextEvalEnabled" runat="server">
                <asp:CheckBox ID="NextEval" runat="server" />
                <asp:Panel ID="text1" runat="server" CssClass="Eval_NextEvalText">Next patient</asp:Panel>
            </asp:Panel>
            <asp:Panel ID="NextEvalDisabled" runat="server">
                <asp:Image ID="checkImage" runat="server" ImageUrl="~/images/IconCheckBox.png" AlternateText="" />
                <asp:Panel ID="text2" runat="server" CssClass="Eval_NextEvalText GrayFont">Next patient</asp:Panel>
            </asp:Panel>
        </asp:Panel>
        <asp:Button ID="SubmitButton" runat="server" Text="Submit" CssClass="OrangeButton" />
        <asp:Button ID="ProcessButton" runat="server" Text="Save" CssClass="HiddenButton" OnClick="SubmitEvaluation" />
    </asp:Panel>
    <asp:Panel ID="InstructorDummyPanel" runat="server" CssClass="HiddenButton">
        <asp:UpdatePanel ID="InstructorDummyAccessUpdatePanel" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:HiddenField ID="HiddenInstrucAccess" runat="server" Value="1" />
                <asp:HiddenField ID="HiddenProviderAccess" runat="server" Value="1" />
                <asp:Button ID="LoadProviderAccessBtn" runat="server" Text="Provider" OnClick="GetProviderAccessGradingClick" />
                <asp:Button ID="LoadInstructorAccessBtn" runat="server" Text="Instructor" OnClick="GetInstructorAccessGradingClick" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
    <asp:Panel ID="HiddenFields" runat="server">
        <asp:HiddenField ID="IsPass" runat="server" Value="0" />
        <asp:HiddenField ID="TemplateIDField" runat="server" />
        <asp:HiddenField ID="EmptyTRX" runat="server" />
        <asp:HiddenField ID="HiddenServerDate" runat="server" />
        <asp:HiddenField ID="HiddenHoldAccess" runat="server" />
        <asp:HiddenField ID="IsReadOnlyMode" runat="server" Value="0" />
    </asp:Panel>
    <asp:Panel ID="MetaData" runat="server" CssClass="Eval_MetaData">
        <asp:Panel ID="ProviderData" runat="server" CssClass="Eval_MetaField">Provider:
            <asp:HiddenField ID="ProviderField" runat="server" />
            <fm:ProviderSearchInput ID="ProviderInput" runat="server" />
        </asp:Panel>
        <asp:Panel ID="HourData" runat="server" CssClass="Eval_MetaField">Time (hrs):
            <asp:TextBox ID="TimeSpent" runat="server" MaxLength="5" CssClass="Eval_ShortInput" />
        </asp:Panel>
        <asp:Panel ID="DateData" runat="server" CssClass="Eval_MetaField">Date:
            <asp:Panel ID="DateEnabled" runat="server" CssClass="Eval_Inline">
                <asp:DropDownList ID="Date_Month" runat="server">
                    <asp:ListItem Value="0" Text="JAN" /><asp:ListItem Value="1" Text="FEB" /><asp:ListItem Value="2" Text="MAR" />
                    <asp:ListItem Value="3" Text="APR" /><asp:ListItem Value="4" Text="MAY" /><asp:ListItem Value="5" Text="JUN" />
                    <asp:ListItem Value="6" Text="JUL" /><asp:ListItem Value="7" Text="AUG" /><asp:ListItem Value="8" Text="SEP" />
                    <asp:ListItem Value="9" Text="OCT" /><asp:ListItem Value="10" Text="NOV" /><asp:ListItem Value="11" Text="DEC" />
                </asp:DropDownList>
                <asp:TextBox ID="Date_Day" runat="server" CssClass="Eval_ShortInput" onchange="UpdateDateField()" />
                <asp:TextBox ID="Date_Year" runat="server" CssClass="Eval_ShortInput" onchange="UpdateDateField()" />
            </asp:Panel>
            <asp:Panel ID="DateDisabled" runat="server" CssClass="Eval_Inline" />
            <asp:HiddenField ID="DateField" runat="server" />
        </asp:Panel>
        <asp:Panel ID="InstructorData" runat="server" CssClass="Eval_MetaField">Instructor:
            <asp:HiddenField ID="InstructorField" runat="server" />
            <asp:TextBox ID="TempInstructorName" runat="server" ReadOnly="true" />
            <asp:Button ID="InstructorSearchBtn" runat="server" Text="..." CssClass="WhiteButton" />
        </asp:Panel>
        <asp:Panel ID="CompetencyData" runat="server" CssClass="Eval_MetaField">
            <asp:CheckBox ID="Competency" runat="server" Text="Competency" />
        </asp:Panel>
        <asp:Panel ID="DisciplineData" runat="server" CssClass="Eval_MetaField">Discipline: </asp:Panel>
        <asp:Panel ID="HoldInstructor" runat="server" CssClass="Eval_MetaField">
            <asp:HiddenField ID="HeldForUser" runat="server" Value="0" />
            <asp:CheckBox ID="Incomplete" runat="server" Text="Hold" />
            <asp:Panel ID="HeldEnabled" runat="server" CssClass="Eval_Inline">
                <asp:Panel ID="HoldName" runat="server" CssClass="Eval_Inline" />
                <asp:Panel ID="IncompleteButtons" runat="server" CssClass="Eval_Inline">
                    <asp:Button ID="HoldSearchButton" runat="server" Text="..." CssClass="WhiteButton" />
                    <asp:Button ID="HoldClearButton" runat="server" Text="Clear" CssClass="WhiteButton" />
                </asp:Panel>
            </asp:Panel>
            <asp:Panel ID="HeldDisabled" runat="server" CssClass="Eval_Inline" />
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="TopMenu" runat="server" CssClass="Eval_TopMenu">
        <asp:Button ID="CommentButton" runat="server" CssClass="WhiteButton" />
        <asp:Button ID="ClearButton" runat="server" CssClass="WhiteButton" />
        <asp:Button ID="PrevButton" runat="server" Text="Prev" CssClass="WhiteButton" />
        <asp:Button ID="NextButton" runat="server" Text="Next" CssClass="WhiteButton" />
    </asp:Panel>
    <asp:Panel ID="SideMenu" runat="server" CssClass="Eval_SideMenu">
        <asp:Panel ID="SchemeHeader" runat="server" CssClass="Eval_SideHeader">
            <asp:Panel ID="SchemeHeaderText" runat="server">Grades</asp:Panel>
        </asp:Panel>
        <asp:Panel ID="SchemeContent" runat="server" CssClass="Eval_SideContent">
            <asp:Panel ID="SchemeTitle" runat="server" CssClass="Eval_SideTitle" />
            <asp:Panel ID="SchemeList" runat="server">
                <asp:Panel ID="SchemeScroll" runat="server" EnableViewState="false" />
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="CommentHeader" runat="server" CssClass="Eval_SideHeader">
            <asp:Panel ID="CommentHeaderText" runat="server">General Comment</asp:Panel>
            <asp:Panel ID="GeneralCommentIndicator" runat="server" CssClass="Eval_GeneralCommentIndicator">
                <asp:ImageButton ID="GeneralCommentButton" runat="server" ImageUrl="~/images/IconComment.png" OnClientClick="OpenComment('0'); return false;" />
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="CommentContent" runat="server" CssClass="Eval_SideContent">
            <asp:Panel ID="CommentScroll" runat="server" EnableViewState="false" />
        </asp:Panel>
        <asp:Panel ID="InstructionHeader" runat="server" CssClass="Eval_SideHeader">
            <asp:Panel ID="InstructionHeaderText" runat="server">Instructions</asp:Panel>
        </asp:Panel>
        <asp:Panel ID="InstructionContent" runat="server" CssClass="Eval_SideContent">
            <asp:Panel ID="InstructionList" runat="server">
                <asp:Panel ID="InstructionScroll" runat="server" EnableViewState="false" />
            </asp:Panel>
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="GeneralComment" runat="server" CssClass="Eval_Questions">
        <asp:Panel ID="ListHeader" runat="server" CssClass="ListHeader">
            <asp:Panel ID="ListHeader_Expend" runat="server" CssClass="Eval_QuestionCollapseIcon">
                <asp:Button ID="ExpendAllButton" runat="server" Text="+" CssClass="WhiteButton" />
            </asp:Panel>
            <asp:Panel ID="ListHeader_Question" runat="server" CssClass="Eval_QuestionTitle">Question</asp:Panel>
            <asp:Panel ID="ListHeader_Grade" runat="server" CssClass="Eval_QuestionField">Grade</asp:Panel>
            <asp:Panel ID="ListHeader_Comment" runat="server" CssClass="Eval_QuestionCommentButton">Comment</asp:Panel>
            <asp:Panel ID="ListHeader_User" runat="server" CssClass="Eval_QuestionGrader">Grader</asp:Panel>
        </asp:Panel>
        <asp:Panel ID="QuestionList" runat="server" CssClass="ListBody">
            <asp:Panel ID="TopIndicator" runat="server" CssClass="TopIndicator" />
            <asp:Panel ID="QuestionScroll" runat="server" EnableViewState="false" />
            <asp:Panel ID="BottomIndicator" runat="server" CssClass="BottomIndicator" />
        </asp:Panel>
    </asp:Panel>
</asp:Content>
<asp:Content ContentPlaceHolderID="WindowPopup" runat="server">
    <asp:Panel ID="CommentWindow" runat="server" EnableViewState="false" CssClass="Eval_CommentWindow" />
    <asp:Panel ID="CumulativeWindow" runat="server" CssClass="Eval_PopupWindow" style="display: none">
        <div class="Eval_PopupWindowHeader">
            <div class="WindowTitle">Previous answers</div>
            <div class="WindowNav">
                <asp:Button ID="CumulativeCancelButton" runat="server" Text="Cancel" CssClass="BlackButton" OnClientClick="CloseCumulativeWindow(); return false;" />
                <asp:Button ID="CumulativeSelectButton" runat="server" Text="Insert" CssClass="OrangeButton" OnClientClick="InsertCumulative(); return false;" />
            </div>
        </div>
        <asp:Panel ID="CumulativeScroll" runat="server" EnableViewState="false" CssClass="Eval_PopupWindowBody" />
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
                        <asp:DropDownList ID="InstructorSearchOn" runat="server">
                            <asp:ListItem Value="0" Text="Last Name" />
                            <asp:ListItem Value="1" Text="First Name" />
                            <asp:ListItem Value="2" Text="Logon" />
                            <asp:ListItem Value="3" Text="User ID" />
                        </asp:DropDownList>
                        <asp:CheckBox ID="InstructorSearchDeleted" runat="server" Text="Deleted" />
                        <asp:CheckBox ID="InstructorSearchExpired" runat="server" Text="Expired" />
                        <asp:Button ID="InstructorSearchButton" runat="server" Text="Search" CssClass="WhiteButton" OnClick="InstructorSearchClick" />
                        <asp:Button ID="InstSearchBtn" runat="server" CssClass="HiddenButton" Text="Open" OnClick="InstructorOpenClick" />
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
                    <asp:Panel ID="InstructorListEmpty" runat="server" CssClass="EmptyList" Visible="false">No instructors were found.</asp:Panel>
                    <asp:HiddenField ID="InstructorSearchPage" runat="server" Value="1" />
                    <asp:HiddenField ID="InstructorSortBy" runat="server" Value="2" />
                    <asp:HiddenField ID="InstructorSortDir" runat="server" Value="0" />
                </asp:Panel>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
</asp:Content>
