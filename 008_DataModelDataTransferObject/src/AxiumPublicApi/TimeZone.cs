/*
 * Holds one time zone name. Inside this namespace, TimeZone means this class, not System.TimeZone.
 */
using DataModel.DataTransferObject.Common;
using System;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    [DataContract]
    public class TimeZone : BaseDto
    {
        [DataMember]
        public string zoneName { get; set; }
    }
}
