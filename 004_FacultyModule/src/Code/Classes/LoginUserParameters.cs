/*
 * An immutable holder for login inputs: the constructor stores the username, password, login mode
 * and timeout in readonly fields, and the read-only properties return them unchanged. Nothing is
 * validated, so null strings and any integer values pass through as given.
 */
namespace FacultyModule.Code.Classes
{
    public class LoginUserParameters
    {
        private readonly string username;
        private readonly string password;
        private readonly int loginMode;
        private readonly int timeoutInMinutes;
        public LoginUserParameters(string username, string password, int loginMode, int timeoutInMinutes){
            this.username = username;
            this.password = password;
            this.loginMode = loginMode;
            this.timeoutInMinutes = timeoutInMinutes;
        }
        public string Username {
            get { return username; }
        }

        public string Password {
            get { return password; }
        }

        public int LoginMode {
            get { return loginMode; }
        }

        public int TimeoutInMinutes {
            get { return timeoutInMinutes; }
        }
    }
}
