/*
 * Records which user suspended a patient form and why.
 */
namespace DataModel.DataTransferObject.eForms.NotMapped
{
    public class SuspendDetails
    {
        public int PatientFormId { get; set; }

        public string User { get; set; }

        public string Reason { get; set; }
    }

}
