using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.NotMapped
{
    /// <summary>
    /// Adds schedule, history, referral and approval settings to the shared browser settings.
    /// </summary>
    [DataContract]
    public class EfBrowserSettings : BaseBrowserSettings
    {
        #region Schedule
        [DataMember]
        public int PatientId { get; set; }

        [DataMember]
        public int PatientFormId { get; set; }

        [DataMember]
        public int sigTypes { get; set; }
        #endregion Schedule


        [DataMember]
        public bool bHistory { get; set; }

        [DataMember]
        public int SubjectId { get; set; }

        [DataMember]
        public bool iForm { get; set; }
        /// <summary>
        /// True/False to say this is an existing referral in Ef_Ref database(Used in Element FormRefPD - Ef deals kept separately)
        /// </summary>
        [DataMember]
        public bool bIsReferral { get; set; }

        /// <summary>
        /// Used in Element FormRefPD
        /// True/False to indicate whether this eform while loading Browser,curserver will assign to another user
        /// </summary>
        [DataMember]
        public bool bEfAssign { get; set; }

        /// <summary>
        /// used to check whether this is called from bakcoffice approver app
        /// </summary>
        [DataMember]
        public bool bEfApprovalMode { get; set; }

        /// <summary>
        /// Used to Require to logon the currenet app from approver mode
        /// </summary>
        [DataMember]
        public string ApprovalUserLogon { get; set; }

        /// <summary>
        /// Used to Require to logon the currenet app from approve mode
        /// </summary>
        [DataMember]
        public string ApprovalUserPassword { get; set; }
    }
}
