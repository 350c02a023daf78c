/*
 * Describes a code with a description and an inactive flag, and holds its color as a hexadecimal
 * string rather than a number.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class Codes : BaseDto
    {
        #region Public Properties
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool Inactive { get; set; }

        /// <summary>
        /// Hexa color value
        /// </summary>
        [DataMember]
        public string Color { get; set; }
        #endregion
    }
}
