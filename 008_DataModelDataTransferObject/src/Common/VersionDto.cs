/*
 * Carries a version number and a build number as ints, plus a version string named VersionSrc.
 */
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class VersionDto : BaseDto
    {
        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public int BuildNumber { get; set; }

        [DataMember]
        public string VersionSrc { get; set; }
    }
}
