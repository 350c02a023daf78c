/*
 * Holds one appointment with its time fields, provider, patient, descriptive text and a list of
 * treatment lines. Three properties carry the Searchable attribute. That attribute only records an
 * entity name and, for two of them, a filter function name as text.
 */
using DataModel.Aspect;
using DataModel.Enum.Common;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Appointment;

namespace DataModel.DataTransferObject.Appointment
{
    public class Appointment
    {
        [Searchable(EntityName = "Date", ExpressionCreateFuncName = "AppointmentSearchFilters.StartDateFilter")]
        public DateTime? Date { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// The entity name recorded here is Producer, not the property name ProviderId.
        /// </summary>
        [Searchable(EntityName = "Producer", ExpressionCreateFuncName = "AppointmentSearchFilters.ProviderIdFilter")]
        public string ProviderId { get; set; }
        public int Id { get; set; }
        public int PatientId { get; set; }
        public string PatientName { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Reason { get; set; }
        public string BackgroundColor { get; set; }
        /// <summary>
        /// Type records an entity name but no filter function name.
        /// </summary>
        [Searchable(EntityName = "Type")]
        public AppointmentType Type { get; set; }
        public List<AppointmentTransaction> Treatments { get; set; }
    }
}
