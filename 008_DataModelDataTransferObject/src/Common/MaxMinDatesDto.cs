/*
 * Carries a maximum and a minimum date, each nullable so either can be absent. The constructor
 * sets neither.
 */
using System;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class MaxMinDatesDto : BaseDto
    {
        #region Constructor
        public MaxMinDatesDto()
        {

        }
        #endregion
        #region Public Properties
        [DataMember]
        public DateTime? MaxDate { get; set; }
        [DataMember]
        public DateTime? MinDate { get; set; }
        #endregion
    }
}
