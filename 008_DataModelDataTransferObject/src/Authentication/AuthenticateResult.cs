/*
 * Pairs a LoginResult value with a list of users; the constructor starts that list empty rather
 * than null.
 */
using DataModel.Enum.Authentication;
using System.Collections.Generic;

namespace DataModel.DataTransferObject.Authentication
{
    public class AuthenticateResult
    {
        public AuthenticateResult()
        {
            Users = new List<User>();
        }
        public LoginResult LoginResult { get; set; }
        public List<User> Users { get; set; }
    }
}
