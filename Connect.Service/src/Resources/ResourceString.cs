/*
 * Holds the message texts as constants. Those with numbered slots such as {0} are format strings
 * that the caller fills in, and the rest are used as they are. ServiceBase.ValidateApiAudit throws
 * ApiAuditInvalid inside a ValidationException when the audit check fails.
 */
namespace Connect.Service.Resources
{
    /// <summary>
    /// The messages that the services give their callers.
    /// </summary>
    public static class ResourceString
    {
        public const string ApiAuditInvalid = "The audit of the call is missing or invalid.";
        public const string CannotRedoLabNotInProgress = "Only a lab order that is in progress can be redone.";
        public const string InternalErrorAddLabDocument = "The lab order document could not be added.";
        public const string InternalErrorAddLabOrder = "The lab order could not be added.";
        public const string InternalErrorApproveLabOrder = "The lab order could not be approved.";
        public const string InternalErrorDeleteLabOrder = "The lab order could not be deleted.";
        public const string InternalErrorModifyLabOrder = "The lab order could not be modified.";
        public const string InternalErrorRedoLabOrder = "The lab order could not be redone.";
        /// <summary>
        /// The slots are filled in order by string.Format, with the case id and then the external
        /// id; a call that passes fewer arguments than the slots used throws a FormatException.
        /// </summary>
        public const string LabOrderDuplicateExternalKey = "A lab order with case id {0} and external id {1} exists already.";
        public const string LabOrderInvalidExternalKey = "The external key {0} is invalid.";
        public const string LabOrderMismatchExternalKey = "The external key {0} belongs to another application.";
        /// <summary>
        /// Three slots, in this order: application, case id, external id. The same order holds for
        /// LabOrderWithOpenItemNotFoundByExternalKey.
        /// </summary>
        public const string LabOrderNotFoundByExternalKey = "No lab order found for application {0}, case id {1} and external id {2}.";
        public const string LabOrderRequestInvalid = "The lab order request is invalid.";
        public const string LabOrderWithOpenItemNotFoundByExternalKey = "No lab order with an open item found for application {0}, case id {1} and external id {2}.";
        public const string LabUserNotFound = "No user logs on as the calling application {0}.";
        public const string PatientNotFound = "The patient was not found.";
        public const string ProviderNotFound = "The provider {0} was not found.";
        public const string UserNotActive = "The user {0} is locked, not yet effective or expired.";
        public const string UserNotFound = "The user {0} was not found.";
    }
}
