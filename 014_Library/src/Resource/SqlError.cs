/*
 * Holds the details of a failed SQL statement as a data contract, so each property marked
 * [DataMember] is serialized with the fault. The class only stores values; the code that raises
 * the fault fills them.
 */
using System.Collections;
using System.Runtime.Serialization;

namespace Library.Resource
{
    /// <summary>Fault detail of a failed SQL statement.</summary>
    [DataContract]
    public class SqlError
    {
        [DataMember] public string OraCode { get; set; }
        [DataMember] public string ErrorText { get; set; }
        [DataMember] public string SQL { get; set; }
        [DataMember] public string StackTrace { get; set; }
        [DataMember] public string WindowsUser { get; set; }
        [DataMember] public IDictionary Data { get; set; }
        [DataMember] public int UserId { get; set; }
        [DataMember] public int StationId { get; set; }
    }
}
