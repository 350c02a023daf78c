<%@ Page Language="C#" AutoEventWireup="true" Inherits="FacultyModule.iPad.EditNotes" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="../css/site.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="js/ipad232.js"></script>
    <script type="text/javascript" src="js/approve.js"></script>
</head>
<body id="HtmlBody" runat="server">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <input type="text" id="EditNotesKeys" runat="server" style="display: none" />
        <input type="text" id="ApprovalKeys" runat="server" style="display: none" />
        <input type="text" id="ApprovalEditNotesKeys" runat="server" style="display: none" />
        <input type="hidden" id="DeleteAlertKeys" runat="server" />
        <input type="text" id="LineId" runat="server" style="display: none" />
        <input type="text" id="LineType" runat="server" style="display: none" />
        <input type="text" id="EditNoteCurrentKey" runat="server" style="display: none" />
        <input type="text" id="TrxTreatme2" runat="server" style="display: none" />
        <input type="text" id="ChartLnkId" runat="server" style="display: none" />
        <input type="text" id="IsOrthoNote" runat="server" style="display: none" />
        <asp:HiddenField ID="HiddenServerDate" runat="server" />
        <asp:HiddenField ID="HiddenEditNotesFor" runat="server" />
        <asp:HiddenField ID="hdnGeneralNoteDescription" runat="server" />
        <asp:HiddenField ID="hdnSoapSubjectiveNoteDescription" runat="server" />
        <asp:HiddenField ID="hdnSoapObjectiveNoteDescription" runat="server" />
        <asp:HiddenField ID="hdnSoapAssessmentNoteDescription" runat="server" />
        <asp:HiddenField ID="hdnSoapPlannedNoteDescription" runat="server" />
        <div class="pageHeader">
            <div id="FullWindowTitle" runat="server" class="pageTitle"></div>
            <asp:Button ID="CancelEditNoteButton" runat="server" Text="Skip" OnClick="CancelButton_OnClick" />
            <asp:Button ID="ContButton_Checked" runat="server" Text="Continue" OnClick="ContButton_Checked_OnClick" style="display: none" />
            <asp:Button ID="ProcessButton" runat="server" Text="Save and approve" OnClientClick="displayProcessWindow()" />
            <asp:Button ID="PostRedirectButton" runat="server" Text="Next" style="display: none" />
        </div>
        <div class="approveLine">
            <asp:Image ID="ResultIcon" runat="server" AlternateText="" />
            <asp:Panel ID="ResultOutput" runat="server" CssClass="approveResult">Validated</asp:Panel>
            <asp:Label ID="lblDescription" runat="server" CssClass="approveDescription" />
            <asp:Label ID="lblStatus" runat="server" CssClass="approveStatus" />
            <asp:Label ID="lblSite" runat="server" CssClass="approveSite" />
        </div>
        <div class="settingForm">
            <div id="DivGenNotePhaseSequence" runat="server">
                <div class="settingRow">Phase <asp:Label ID="lblGenPhase" runat="server" /> Sequence <asp:Label ID="lblGenSequence" runat="server" /></div>
            </div>
            <div class="settingRow">Code <asp:Label ID="lblNoteCode" runat="server" /></div>
            <div class="settingRow">Patient <asp:Label ID="lblGenPatient" runat="server" /> Chart <asp:Label ID="lblGenChart" runat="server" /></div>
            <div class="settingRow">Entry date <asp:Label ID="lblGenEntryDate" runat="server" /> Entry user <asp:Label ID="lblGenEntryUser" runat="server" /></div>
            <div id="DivGenCustomsFields" runat="server">
                <div id="DivGenNoteCustom1" runat="server" class="settingRow">
                    <asp:Label ID="lblProdClinic" runat="server" />
                    <div id="DivDropClinic" runat="server"><asp:DropDownList ID="dropDownProdClinic" runat="server" /></div>
                    <div id="DivTboxClinic" runat="server"><asp:TextBox ID="tBoxProdClinic" runat="server" MaxLength="6" /></div>
                </div>
                <div id="DivGenNoteCustom2" runat="server" class="settingRow">
                    <asp:Label ID="lblPrognosis" runat="server" />
                    <div id="DivDropPrognosis" runat="server"><asp:DropDownList ID="dropDownPrognosis" runat="server" /></div>
                    <div id="DivTboxPrognosis" runat="server"><asp:TextBox ID="tBoxPrognosis" runat="server" MaxLength="6" /></div>
                </div>
            </div>
            <div id="DivDateSoapNotes" runat="server" class="settingRow">
                Date
                <asp:TextBox ID="TempDate_Day" runat="server" Width="30" />
                <asp:DropDownList ID="TempDate_Month" runat="server">
                    <asp:ListItem Value="1" Text="JAN" /><asp:ListItem Value="2" Text="FEB" /><asp:ListItem Value="3" Text="MAR" />
                    <asp:ListItem Value="4" Text="APR" /><asp:ListItem Value="5" Text="MAY" /><asp:ListItem Value="6" Text="JUN" />
                    <asp:ListItem Value="7" Text="JUL" /><asp:ListItem Value="8" Text="AUG" /><asp:ListItem Value="9" Text="SEP" />
                    <asp:ListItem Value="10" Text="OCT" /><asp:ListItem Value="11" Text="NOV" /><asp:ListItem Value="12" Text="DEC" />
                </asp:DropDownList>
                <asp:TextBox ID="TempDate_Year" runat="server" Width="50" />
            </div>
            <div id="DivGenNoteDescription" runat="server" class="settingRow">
                <asp:Label ID="NoteDescrip" runat="server" />
                <asp:ImageButton ID="generalNoteBtn" runat="server" ImageUrl="~/images/IconNotes.png" AlternateText="Edit" OnClientClick="openNoteWindow('generalNoteWin'); return false;" />
                <div><asp:Label ID="generalNoteDescription" runat="server" /></div>
            </div>
            <div id="DivSoapNotes" runat="server">
                <div class="settingRow">Subjective
                    <asp:ImageButton ID="soapSubjectiveNoteBtn" runat="server" ImageUrl="~/images/IconNotes.png" AlternateText="Edit" OnClientClick="openNoteWindow('soapSubjectiveNoteWin'); return false;" />
                    <div><asp:Label ID="soapSubjectiveNoteDescription" runat="server" /></div></div>
                <div class="settingRow">Objective
                    <asp:ImageButton ID="soapObjectiveNoteBtn" runat="server" ImageUrl="~/images/IconNotes.png" AlternateText="Edit" OnClientClick="openNoteWindow('soapObjectiveNoteWin'); return false;" />
                    <div><asp:Label ID="soapObjectiveNoteDescription" runat="server" /></div></div>
                <div class="settingRow">Assessment
                    <asp:ImageButton ID="soapAssessmentNoteBtn" runat="server" ImageUrl="~/images/IconNotes.png" AlternateText="Edit" OnClientClick="openNoteWindow('soapAssessmentNoteWin'); return false;" />
                    <div><asp:Label ID="soapAssessmentNoteDescription" runat="server" /></div></div>
                <div class="settingRow">Plan
                    <asp:ImageButton ID="soapPlannedNoteBtn" runat="server" ImageUrl="~/images/IconNotes.png" AlternateText="Edit" OnClientClick="openNoteWindow('soapPlannedNoteWin'); return false;" />
                    <div><asp:Label ID="soapPlannedNoteDescription" runat="server" /></div></div>
            </div>
        </div>
        <div id="NotesWindow" runat="server" class="notesWindow"></div>
        <div id="LoadingMask" class="popupMask" style="display: none">
            <asp:Image ID="Image1" runat="server" ImageUrl="~/images/Loading.png" AlternateText="" />
            <asp:Image ID="Image2" runat="server" ImageUrl="~/images/LoadingText.png" AlternateText="Loading" />
        </div>
    </form>
</body>
</html>
