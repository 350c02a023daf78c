/*
 * Carries one charted value set for a section and site, with its text values, number values and
 * alert flags.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// One charted value set of a patient's perio chart (PTPERIT): up to three text and three number values.
    /// </summary>
    [DataContract]
    public class PatientPerioItemDto : BaseDto
    {
        [DataMember]
        public int PatientPerioId { get; set; }

        [DataMember]
        public string PerioConditionId { get; set; }

        [DataMember]
        public PerioSection Section { get; set; }

        /// <summary>
        /// Site is a short number, and SiteName is its separate text form.
        /// </summary>
        [DataMember]
        public short Site { get; set; }

        [DataMember]
        public string SiteName { get; set; }

        /// <summary>
        /// ValueList, DValueList and AlertList are three independent lists that start empty. The
        /// class sets no length on them and does not keep them aligned, so the limit of three
        /// values is not enforced here.
        /// </summary>
        [DataMember]
        public List<string> ValueList { get; set; } = new List<string>();

        [DataMember]
        public List<double> DValueList { get; set; } = new List<double>();

        [DataMember]
        public List<bool> AlertList { get; set; } = new List<bool>();

        [DataMember]
        public DateTime? ChartDate { get; set; }

        /// <summary>
        /// Deleted is the shared enum from DataModel.Enum.Common.
        /// </summary>
        [DataMember]
        public Deleted Deleted { get; set; }
    }
}
