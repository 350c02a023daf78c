using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Authentication
{
    /// <summary>
    /// A user that a login matched.
    /// </summary>
    [DataContract]
    public class User
    {
    }
}
