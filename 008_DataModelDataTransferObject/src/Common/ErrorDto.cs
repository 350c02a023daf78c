/*
 * Represents one error by numeric id, the field it concerns, a message and any related conflicts.
 * It is the item type that BaseDto.Validate returns.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class ErrorDto : BaseDto
    {
        #region Constructors
        public ErrorDto()
        {
            ListConflicts = new List<CteConflict>();
        }
        /// <summary>
        /// Copies only the id, field name and text. ListConflicts is not copied and stays null,
        /// just as it does with the three-argument constructor.
        /// </summary>
        public ErrorDto(ErrorDto data)
        {
            Id = data.Id;
            FieldName = data.FieldName;
            Text = data.Text;
        }

        public ErrorDto(int id, string fieldName, string text)
        {
            Id = id;
            FieldName = fieldName;
            Text = text;
        }
        #endregion
        #region Public properties
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public List<CteConflict> ListConflicts { get; set; }
        #endregion

        #region Public Methods
        public override string ToString()
        {
            // Gives 'FieldName: Text', or just FieldName when Text is blank.
            // BaseDto.ValidateAndThrow joins these strings into its message.
            return string.IsNullOrWhiteSpace(Text) ? FieldName : $"{FieldName}: {Text}";
        }
        #endregion
    }
}
