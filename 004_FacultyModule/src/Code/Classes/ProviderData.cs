/*
 * Plain data holder pairing a user ID with provider and name strings.
 */
using System.Data.SqlClient;
 
namespace FacultyModule.Code.Classes
{
    public class ProviderData
    {
        public int UserID { get; set; }
        public string Provider { get; set; }
        public string Name { get; set; }
    }
}
