namespace DataModel.Enum.Clinic.UserAccounts
{
    /// <summary>
    /// Kind of user account: staff (Normal), provider, or patient; the sites name patients Metavante.
    /// </summary>
    public enum UserType
    {
        Normal = 0,
        Provider = 1,
        Patient = 2,
        Metavante = Patient
    }
}
