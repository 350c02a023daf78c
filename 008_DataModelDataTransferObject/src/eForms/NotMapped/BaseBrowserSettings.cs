/*
 * Holds settings shared by embedded browser forms: the user, a Citrix flag, the parent window
 * handle as a native-size integer, the embedding module, and modal and embedded-form flags.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.eForms;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.NotMapped
{
    [DataContract]
    public class BaseBrowserSettings : BaseDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public bool bIsCitrix { get; set; }

        [DataMember]
        public nint ParentWindowHandle { get; set; }

        [DataMember]
        public EmbeddedModule EmbeddedModule { get; set; }

        [DataMember]
        public bool Modal { get; set; }

        [DataMember]
        public bool bEmbeddedForm { get; set; }
    }
}
