using System;

namespace OraDbContext.Users
{
    /// <summary>
    /// A row of USERS: what decides whether the user may act. EffDate and ExpDate are empty when
    /// the account has no start or end.
    /// </summary>
    public class UserDetail
    {
        public int Id { get; set; }
        public string Logon { get; set; }
        public bool Deleted { get; set; }
        public bool Locked { get; set; }
        public DateTime? EffDate { get; set; }
        public DateTime? ExpDate { get; set; }
    }
}
