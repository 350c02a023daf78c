namespace DataModel.Enum.Common
{
    /// <summary>
    /// The application that makes a call, kept with audit and login records.
    /// </summary>
    public enum CallingApplication
    {
        FacultyModuleWeb,
        FacultyPortal,
        FAADMIN
    }
}
