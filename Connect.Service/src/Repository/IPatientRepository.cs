namespace Connect.Service.Repository
{
    public interface IPatientRepository
    {
        OraDbContext.Patient.Patient GetPatient(int patientId);

        /// <summary>
        /// The patient's PATIENT2 id, 0 when there is none.
        /// </summary>
        int GetPatient2Id(int patientId);
    }
}
