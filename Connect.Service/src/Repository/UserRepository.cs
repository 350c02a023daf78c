using DataAccessLib.Interface;
using Library;
using OraDbContext.Users;
using System.Data;

namespace Connect.Service.Repository
{
    /// <summary>
    /// Providers (PRODUCER, keyed by the provider id as text) and users (USERS).
    /// </summary>
    public class UserRepository : RepositoryBase, IUserRepository
    {
        private const string SelectUser = @"SELECT ""User"", ""Logon"", ""Deleted"", ""Locked"", ""EffDate"", ""ExpDate"" FROM USERS ";

        public UserRepository(IDataAccess dataAccess) : base(dataAccess)
        {
        }

        /// <summary>
        /// The provider; null when there is none.
        /// </summary>
        public ProducerDetail GetProviderById(int providerId)
        {
            Db.AddParamText("pProducer", DbType.String, providerId.ToString());
            DataTable table = Query(@"SELECT ""Producer"", ""DefaultPractice"" FROM PRODUCER WHERE ""Producer"" = :pProducer");
            return table.Rows.Count == 0 ? null : new ProducerDetail
            {
                Id = table.Rows[0]["Producer"].ToInt(),
                DefaultPractice = table.Rows[0]["DefaultPractice"].IsInt() ? table.Rows[0]["DefaultPractice"].ToInt() : (int?)null,
            };
        }

        /// <summary>
        /// The user; null when there is none.
        /// </summary>
        public UserDetail GetUserById(int userId)
        {
            Db.AddParamText("pUser", DbType.Int32, userId);
            return ToUser(Query(SelectUser + @"WHERE ""User"" = :pUser"));
        }

        /// <summary>
        /// The user who logs on with the given name; null when there is none.
        /// </summary>
        public UserDetail GetUserByLogon(string logon)
        {
            Db.AddParamText("pLogon", DbType.String, logon?.Trim());
            return ToUser(Query(SelectUser + @"WHERE TRIM(""Logon"") = :pLogon ORDER BY ""Deleted"", ""User"""));
        }

        private static UserDetail ToUser(DataTable table)
        {
            return table.Rows.Count == 0 ? null : new UserDetail
            {
                Id = table.Rows[0]["User"].ToInt(),
                Logon = TELLELINConvert.ToString(table.Rows[0]["Logon"]),
                Deleted = table.Rows[0]["Deleted"].ToBoolean(),
                Locked = table.Rows[0]["Locked"].ToBoolean(),
                EffDate = ToNullableDate(table.Rows[0]["EffDate"]),
                ExpDate = ToNullableDate(table.Rows[0]["ExpDate"]),
            };
        }
    }
}
