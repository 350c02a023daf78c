namespace CommonLib.Enum
{
    /// <summary>
    /// The terminal (web application) a user signs in from. Part 018 checks levels and roles per
    /// terminal and keeps WebPortal and PatPortal tickets apart from the others; sites build
    /// session keys from the name's text.
    /// The sites name some terminals in their own words; those names share the value of the
    /// terminal they mean, so they also share its text:
    /// - the faculty workstation (part 004) is Tc, which checks approval rights and InstructorOnly;
    /// - part 004's administration pages (FACULTY_ADMIN, FAADMIN, one session key) are Web;
    /// - part 013's dashboard (MU, Mu, MUDashboard, MuTerminal, Evaluation, Provider: the pages
    ///   share its session keys) is WebPortal, which checks the coordinator levels and roles;
    /// - part 013's administration (MUAdmin) is PatPortal, which checks the admin levels and roles.
    /// </summary>
    public enum TerminalName
    {
        Tc,
        Web,
        WebPortal,
        PatPortal,
        PCDispensing,
        Mui,
        // Part 004's login page clears the session variables kept under this name.
        AxiumSchedule,

        TERM_WORKSTATION = Tc,
        FACULTY_ADMIN = Web,
        FAADMIN = Web,
        MU = WebPortal,
        Mu = WebPortal,
        MUDashboard = WebPortal,
        MuTerminal = WebPortal,
        Evaluation = WebPortal,
        Provider = WebPortal,
        MUAdmin = PatPortal
    }
}
