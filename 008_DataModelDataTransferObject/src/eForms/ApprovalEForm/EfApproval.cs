/*
 * Carries an eForm approval request and its outcome. It holds the logged-in and approving users
 * and the credentials entered as user id, password, PIN or swipe text. It also holds a note, the
 * form and page being approved, and flags that say whether access and approval are allowed.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Authentication;
using DataModel.Enum.eForms;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.ApprovalEForm
{
    [DataContract]
    public class EfApproval : BaseDto
    {
        /// <summary>
        /// A constructed instance denies access and all approval until these are set otherwise, and
        /// starts with an empty page-id list.
        /// </summary>
        public EfApproval()
        {
            HasAccess = false;
            CanApproveForm = false;
            CanApproveCurrentPage = false;
            CanApprovePageIds = new List<string>();
        }

        [DataMember]
        public int? LoggedUser { get; set; }


        [DataMember]
        public int? ApproverUserId { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string Pin { get; set; }

        [DataMember]
        public string Note { get; set; }

        /// <summary>
        /// Always reads 1000 and ignores assignments, so a value arriving through serialization
        /// cannot change the limit.
        /// </summary>
        [DataMember]
        public int NoteMaxLength { get => 1000; set { } }

        [DataMember]
        public ItemType ApprovalType { get; set; }

        [DataMember]
        public string FormId { get; set; }

        [DataMember]
        public string PageId { get; set; }

        /// <summary>
        /// Lists the page ids the approver may approve. It starts empty rather than null when
        /// constructed.
        /// </summary>
        [DataMember]
        public List<string> CanApprovePageIds { get; set; }

        [DataMember]
        public string FormPageId { get; set; }

        [DataMember]
        public int PatientFormId { get; set; }

        [DataMember]
        public int? PatientPageId { get; set; }

        [DataMember]
        public bool HasAccess { get; set; }

        [DataMember]
        public bool CanApproveCurrentPage { get; set; }

        [DataMember]
        public bool CanApproveForm { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public LoginMode LoginMode { get; set; }

        [DataMember]
        public string SwipeText { get; set; }

        [DataMember]
        public int Track { get; set; }

        [DataMember]
        public bool FormStatusRequiringAnswer { get; set; }
    }
}
