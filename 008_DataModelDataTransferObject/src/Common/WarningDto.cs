/*
 * Holds one warning tied to a field name, with its type, text, a response value and lists of items
 * and conflicts. Three constructors build it: empty, copied from another warning, or from an id,
 * field name, type and text.
 */
using DataModel.Enum.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class WarningDto : BaseDto
    {
        /// <summary>
        /// The parameterless constructor starts the response at UnAnswered and both lists empty.
        /// </summary>
        public WarningDto()
        {
            WarningResponse = WarningResponse.UnAnswered;
            ListItems = new List<string>();
            ListConflicts = new List<CteConflict>();
        }

        /// <summary>
        /// Copy constructor: ListItems and ListConflicts get new lists so edits do not reach the source.
        /// </summary>
        public WarningDto(WarningDto data)
        {
            // Neither data nor data.ListItems may be null, since AddRange throws on a null
            // collection. A null ListConflicts becomes an empty list instead.
            Id = data.Id;
            FieldName = data.FieldName;
            WarningType = data.WarningType;
            Text = data.Text;
            WarningResponse = data.WarningResponse;

            ListItems = new List<string>();
            ListItems.AddRange(data.ListItems);

            ListConflicts = data.ListConflicts == null ? new List<CteConflict>() : new List<CteConflict>(data.ListConflicts);
        }

        /// <summary>
        /// Sets the four given values and, like the parameterless constructor, starts the response
        /// at UnAnswered with an empty ListItems.
        /// </summary>
        public WarningDto(int id, string fieldName, WarningType warningType, string text)
        {
            Id = id;
            FieldName = fieldName;
            WarningType = warningType;
            Text = text;
            WarningResponse = WarningResponse.UnAnswered;
            ListItems = new List<string>();
        }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public WarningType WarningType { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public WarningResponse WarningResponse { get; set; }

        [DataMember]
        public List<string> ListItems { get; set; }

        [DataMember]
        public List<CteConflict> ListConflicts { get; set; }
    }
}
