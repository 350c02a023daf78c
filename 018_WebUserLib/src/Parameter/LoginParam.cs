using WebUserLib.Enum;

namespace WebUserLib.Parameter
{
    /// <summary>
    /// Holds the values the caller sends in to log in. GetUser uses only Logon; the other members
    /// are read outside this library.
    /// </summary>
    public class LoginParam
    {
        /// <summary>
        /// The login mode.
        /// </summary>
        public LoginMode LoginMode
        {
            get;
            set;
        }


        /// <summary>
        /// The users login.
        /// </summary>
        public string Logon
        {
            get;
            set;
        }


        /// <summary>
        /// The users password.
        /// </summary>
        public string Password
        {
            get;
            set;
        }


        /// <summary>
        /// The users PIN.
        /// </summary>
        public long Pin
        {
            // The PIN is stored as a number, so any leading zeros are lost.
            get;
            set;
        }


        /// <summary>
        /// The encrypted logon and password/pin.
        /// </summary>
        public string Encrypted
        {
            get;
            set;
        }


        /// <summary>
		/// The Instructor Login
        /// </summary>
        public bool InstructorOnly
        {
            get;
            set;
        }
    }
}
