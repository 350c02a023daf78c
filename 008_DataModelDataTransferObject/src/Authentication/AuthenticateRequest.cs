/*
 * Carries several kinds of login credentials side by side along with a LoginMode value; it has no
 * data contract attributes.
 */
using DataModel.Enum.Authentication;

namespace DataModel.DataTransferObject.Authentication
{
    public class AuthenticateRequest
    {
        public LoginMode LoginMode { get; set; }
        public string Logon { get; set; }
        public string Password { get; set; }
        public string Pin { get; set; }
        public string Token { get; set; }
        public string Domain { get; set; }
    }
}
