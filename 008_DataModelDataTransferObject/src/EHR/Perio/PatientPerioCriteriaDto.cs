/*
 * Gathers what a perio search sends: patient, chart, condition, arch, section, chart type, a list
 * of condition ids, flags and paging.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// Which perio charts or chart items a search returns.
    /// </summary>
    [DataContract]
    public class PatientPerioCriteriaDto : BaseDto
    {
        [DataMember]
        public int PatientId { get; set; }

        [DataMember]
        public int PatientPerioId { get; set; }

        [DataMember]
        public string PerioConditionId { get; set; }

        /// <summary>
        /// Arch, Section and ChartByType are nullable, so a caller can leave them unset. Null is
        /// distinct from each enum's zero value.
        /// </summary>
        [DataMember]
        public PerioArch? Arch { get; set; }

        [DataMember]
        public PerioSection? Section { get; set; }

        [DataMember]
        public PerioChartByType? ChartByType { get; set; }

        [DataMember]
        public string ChartByTypeProviderId { get; set; }

        /// <summary>
        /// ContainsPerCondList starts empty rather than null when built with new.
        /// </summary>
        [DataMember]
        public List<string> ContainsPerCondList { get; set; } = new List<string>();

        /// <summary>
        /// All the bool flags default to false, so a new criteria object has none of them on.
        /// </summary>
        [DataMember]
        public bool ExcludeDeleted { get; set; }

        [DataMember]
        public bool CopyMode { get; set; }

        [DataMember]
        public bool CurrentAndOpenOnly { get; set; }

        [DataMember]
        public bool IncompleteOnly { get; set; }

        [DataMember]
        public bool GetAddAuditsOnly { get; set; }

        /// <summary>
        /// Paging starts as an empty PagingDto when built with new.
        /// </summary>
        [DataMember]
        public PagingDto Paging { get; set; } = new PagingDto();
    }
}
