namespace DataModel.Enum.Authentication
{
    /// <summary>
    /// How a user signs in. The site's login page and the admin login page name the same modes in their own words, so those names share the values.
    /// </summary>
    public enum LoginMode
    {
        Manual,
        Pin,
        ActiveDirectory,
        FAPasswordDb = Manual,
        PIN = Pin,
        WindowsLogon = ActiveDirectory
    }
}
