<%@ Page Language="C#" MasterPageFile="~/Masters/Window.Master" AutoEventWireup="true" ClientIDMode="Predictable" Inherits="FacultyModule.iPad.EvalSelection" %>
<%@ Register TagPrefix="fm" TagName="ProviderSearchInput" Src="~/Controls/ProviderSearchInput.ascx" %>
<%@ Register TagPrefix="fm" TagName="ProviderSearchPopup" Src="~/Controls/ProviderSearchPopup.ascx" %>
<asp:Content ContentPlaceHolderID="WindowBody" runat="server">
    <asp:Panel ID="WindowTitle" runat="server" CssClass="WindowTitle">Start an Evaluation
        <asp:Button ID="AddNewHiddenBtn" runat="server" CssClass="HiddenButton" Text="New" />
        <asp:Button ID="AddCumlHiddenBtn" runat="server" CssClass="HiddenButton" Text="Cumulative" />
    </asp:Panel>
    <asp:Panel ID="WindowNav" runat="server" CssClass="WindowNav">
        <asp:Button ID="CancelButton" runat="server" Text="Cancel" CssClass="BlackButton" OnClientClick="ExitPage(); return false;" />
    </asp:Panel>
    <asp:Panel ID="MetaData" runat="server" CssClass="Eval_MetaData">
        <asp:Panel ID="ProviderInputBox" runat="server" CssClass="Eval_MetaField">Provider:
            <fm:ProviderSearchInput ID="ProviderInput" runat="server" />
        </asp:Panel>
        <asp:Panel ID="ProviderGradingInfo" runat="server" CssClass="Eval_MetaField">Grading:
            <asp:TextBox ID="ProviderRequireGradingField" runat="server" ReadOnly="true" />
        </asp:Panel>
        <asp:Panel ID="GeneralEvaluationInput" runat="server" CssClass="Eval_MetaField">
            <asp:CheckBox ID="GeneralEvaluation" runat="server" Text="General Evaluation" />
        </asp:Panel>
    </asp:Panel>
    <div class="Eval_LeftPanel">
        <asp:Panel ID="PatientListHeader" runat="server" CssClass="ListHeader">
            <asp:Panel ID="PatientListHeader_Req" runat="server" CssClass="Eval_PatientCheckBox">&nbsp;</asp:Panel>
            <asp:Panel ID="PatientListHeader_Patient" runat="server" CssClass="Eval_PatientName">Patient</asp:Panel>
            <asp:Panel ID="PatientListHeader_Chart" runat="server" CssClass="Eval_PatientChart">Chart</asp:Panel>
            <asp:Panel ID="PatientListHeader_Count" runat="server" CssClass="Eval_PatientTxCount">Tx</asp:Panel>
            <asp:Panel ID="PatientListHeader_Eval" runat="server" CssClass="Eval_PatientEvaluated">Eval</asp:Panel>
        </asp:Panel>
        <asp:Panel ID="PatientListBody" runat="server" CssClass="ListBody">
            <asp:Panel ID="PatientListMask" runat="server" CssClass="Eval_ListMask" />
            <asp:Panel ID="PatientListTopIndicator" runat="server" CssClass="TopIndicator" />
            <asp:Panel ID="PatientListScroll" runat="server" EnableViewState="false" />
            <asp:Panel ID="PatientListBottomIndicator" runat="server" CssClass="BottomIndicator" />
        </asp:Panel>
        <asp:Panel ID="EvalButtons" runat="server" CssClass="Eval_Buttons">
            <asp:Button ID="NewBtn" runat="server" CssClass="Eval_ChoiceButton" />
            <asp:Button ID="ExistBtn" runat="server" CssClass="Eval_ChoiceButton" OnClientClick="ShowLeftPanel('ExistingList'); return false;" />
            <asp:Button ID="GeneralBtn" runat="server" CssClass="Eval_ChoiceButton" />
            <asp:Button ID="CumlBtn" runat="server" CssClass="Eval_ChoiceButton" />
        </asp:Panel>
    </div>
    <div class="Eval_RightPanel">
        <asp:Panel ID="TemplateList" runat="server" CssClass="Eval_ChoicePanel">
            <asp:Panel ID="TemplateListNav" runat="server" CssClass="Eval_ChoiceNav">
                <asp:Panel ID="DisciplineInput" runat="server" CssClass="Eval_MetaField">Discipline:
                    <asp:DropDownList ID="DisciplineField" runat="server" />
                </asp:Panel>
                <asp:Panel ID="TemplateListNav_Buttons" runat="server" CssClass="Eval_ChoiceNavButtons">
                    <asp:Button ID="AddNewBtn" runat="server" Text="Start" CssClass="OrangeButton" />
                </asp:Panel>
            </asp:Panel>
            <asp:Panel ID="TemplateListHeader" runat="server" CssClass="ListHeader">
                <asp:Panel ID="TemplateListHeader_Title" runat="server">Forms</asp:Panel>
            </asp:Panel>
            <asp:Panel ID="TemplateListBody" runat="server" CssClass="ListBody">
                <asp:Panel ID="TemplateListTopIndicator" runat="server" CssClass="TopIndicator" />
                <asp:Panel ID="TemplateListScroll" runat="server" EnableViewState="false" />
                <asp:Panel ID="TemplateListBottomIndicator" runat="server" CssClass="BottomIndicator" />
            </asp:Panel>
        </asp:Panel>
        <asp:UpdatePanel ID="EvaluationUpdatePanel" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Panel ID="ExistingList" runat="server" CssClass="Eval_ChoicePanel" style="display: none">
                    <asp:Panel ID="ExistingListTitle" runat="server" CssClass="Eval_ChoiceNav">My evaluations of the patient today
                        <asp:Panel ID="ExistingListNav_Buttons" runat="server" CssClass="Eval_ChoiceNavButtons">
                            <asp:Button ID="AddButton" runat="server" Text="Add" CssClass="OrangeButton" />
                            <asp:Button ID="ViewButtonAdd" runat="server" Text="View" CssClass="WhiteButton" />
                        </asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="ExistingListHeader" runat="server" CssClass="ListHeader">
                        <asp:Panel ID="ExistingListHeader_Code" runat="server" CssClass="Eval_ExistingList_Code">Form</asp:Panel>
                        <asp:Panel ID="ExistingListHeader_Grade" runat="server" CssClass="Eval_ExistingList_Grade">Evaluation</asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="ExistingListBody" runat="server" CssClass="ListBody">
                        <asp:Panel ID="ExistingListTopIndicator" runat="server" CssClass="TopIndicator" />
                        <asp:Panel ID="ExistingListScroll" runat="server" EnableViewState="false" />
                        <asp:Panel ID="ExistingListBottomIndicator" runat="server" CssClass="BottomIndicator" />
                    </asp:Panel>
                </asp:Panel>
                <asp:Panel ID="GeneralList" runat="server" CssClass="Eval_ChoicePanel" style="display: none">
                    <asp:Panel ID="GeneralListTitle" runat="server" CssClass="Eval_ChoiceNav">My general evaluations today
                        <asp:Panel ID="GeneralListNav_Buttons" runat="server" CssClass="Eval_ChoiceNavButtons">
                            <asp:Button ID="EditButton" runat="server" Text="Edit" CssClass="OrangeButton" />
                            <asp:Button ID="ViewButtonEdit" runat="server" Text="View" CssClass="WhiteButton" />
                        </asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="GeneralListHeader" runat="server" CssClass="ListHeader">
                        <asp:Panel ID="GeneralListHeader_Code" runat="server" CssClass="Eval_ExistingList_Code">Form</asp:Panel>
                        <asp:Panel ID="GeneralListHeader_Grade" runat="server" CssClass="Eval_ExistingList_Grade">Evaluation</asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="GeneralListBody" runat="server" CssClass="ListBody">
                        <asp:Panel ID="GeneralListTopIndicator" runat="server" CssClass="TopIndicator" />
                        <asp:Panel ID="GeneralListScroll" runat="server" EnableViewState="false" />
                        <asp:Panel ID="GeneralListBottomIndicator" runat="server" CssClass="BottomIndicator" />
                    </asp:Panel>
                </asp:Panel>
                <asp:Panel ID="CumulativeList" runat="server" CssClass="Eval_ChoicePanel" style="display: none">
                    <asp:Panel ID="CumulativeListTitle" runat="server" CssClass="Eval_ChoiceNav">Evaluations of the treatments
                        <asp:Panel ID="CumulativeListNav_Buttons" runat="server" CssClass="Eval_ChoiceNavButtons">
                            <asp:Button ID="AddCumlBtn" runat="server" Text="Continue" CssClass="OrangeButton" />
                            <asp:Button ID="ViewButtonCumul" runat="server" Text="View" CssClass="WhiteButton" />
                        </asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="CumulativeListHeader" runat="server" CssClass="ListHeader">
                        <asp:Panel ID="CumulativeListHeader_Code" runat="server" CssClass="Eval_CumulativeList_Code">Form</asp:Panel>
                        <asp:Panel ID="CumulativeListHeader_Date" runat="server" CssClass="Eval_CumulativeList_Date">Date</asp:Panel>
                        <asp:Panel ID="CumulativeListHeader_Grade" runat="server" CssClass="Eval_CumulativeList_Grade">Evaluation</asp:Panel>
                    </asp:Panel>
                    <asp:Panel ID="CumulativeListBody" runat="server" CssClass="ListBody">
                        <asp:Panel ID="CumulativeListTopIndicator" runat="server" CssClass="TopIndicator" />
                        <asp:Panel ID="CumulativeListScroll" runat="server" EnableViewState="false" />
                        <asp:Panel ID="CumulativeListBottomIndicator" runat="server" CssClass="BottomIndicator" />
                    </asp:Panel>
                </asp:Panel>
                <asp:Button ID="LoadEvaluationBtn" runat="server" CssClass="HiddenButton" Text="Load" OnClick="EvaluationClick" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
    <asp:HiddenField ID="PatientField" runat="server" />
    <asp:HiddenField ID="ProviderField" runat="server" />
    <asp:HiddenField ID="TemplateIDField" runat="server" />
    <asp:HiddenField ID="ChartTrxField" runat="server" />
    <asp:HiddenField ID="Grading" runat="server" />
    <asp:HiddenField ID="GeneralGrading" runat="server" />
    <asp:HiddenField ID="CumulativeGrading" runat="server" />
    <asp:HiddenField ID="CumulativeProvider" runat="server" />
</asp:Content>
<asp:Content ContentPlaceHolderID="WindowPopup" runat="server">
    <fm:ProviderSearchPopup ID="ProviderPopup" runat="server" />
</asp:Content>
