namespace FacultyModule.ipad
{
    public partial class MessageCompose
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.HiddenField ErrorRecipient;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.HiddenField RecipientListToFieldComp;

        protected global::System.Web.UI.WebControls.HiddenField RecipientListCcFieldComp;

        protected global::System.Web.UI.WebControls.HiddenField RecipientListBccFieldComp;

        protected global::System.Web.UI.WebControls.HiddenField RecipientListAllFieldComp;

        protected global::System.Web.UI.WebControls.HiddenField FirstNameFirst;

        protected global::System.Web.UI.WebControls.HyperLink ErrorMessageTo;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ToRecip;

        protected global::System.Web.UI.WebControls.HiddenField PreDefinedUserName;

        protected global::System.Web.UI.WebControls.HiddenField PreDefinedUserID;

        protected global::System.Web.UI.WebControls.HiddenField ValidationMode;

        protected global::System.Web.UI.WebControls.HiddenField SendToDeleted;

        protected global::System.Web.UI.WebControls.HyperLink ErrorMessageCc;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl CcRecip;

        protected global::System.Web.UI.WebControls.HyperLink ErrorMessageBcc;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl BccRecip;

        protected global::System.Web.UI.HtmlControls.HtmlInputText SubjectCountLabel;

        protected global::System.Web.UI.WebControls.TextBox SubjectInput;

        protected global::System.Web.UI.HtmlControls.HtmlInputText MessageCountLabel;

        protected global::System.Web.UI.WebControls.TextBox MessageTextInput;

        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox IsPriorityChk;

        protected global::System.Web.UI.WebControls.Button myButton;

        protected global::FacultyModule.Controls.MessageContactPopup ContactPopup;
    }
}
