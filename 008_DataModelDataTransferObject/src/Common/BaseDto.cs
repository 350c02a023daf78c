/*
 * Serves as the base for the data contracts here and adds reflection-driven validation and
 * comparison helpers. Validate checks each public property's DataAnnotations attributes, then its
 * TELLELINDateValidationAttribute attributes when a date is given, then descends into properties
 * typed as a derived DTO. ValidateAndThrow turns a non-empty result into a BadRequestException.
 */
using DataModel.ValidationAttributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IdentityModel;
using System.Linq;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class BaseDto
    {
        #region Private Constant
        private const int GenericValidationErrorId = 1001;

        #endregion

        #region Public Methods
        /// <summary>
        /// Returns an empty list when nothing fails. Public fields are never checked, and a null
        /// dtToday skips every date check.
        /// </summary>
        public virtual List<ErrorDto> Validate(DateTime? dtToday)
        {
            List<ErrorDto> errors = new List<ErrorDto>();

            foreach (var prop in GetType().GetProperties())
            {

                // loop through the various validator types
                foreach (var dataTypeValidator in prop.GetCustomAttributes(typeof(ValidationAttribute), true))
                {
                    if (dataTypeValidator is TELLELINRequiredIf tellelinReqIfValidator)
                    {
                        // Gives a conditional-requirement attribute a context over this object
                        // before IsValid runs.
                        tellelinReqIfValidator.ValidationContext = new ValidationContext(this);
                    }

                    // On failure, the attribute's ErrorMessage becomes Text. For example, a
                    // 300-character City yields FieldName City, Text 'cannot exceed 255
                    // characters' and Id 1001.
                    if (!((ValidationAttribute)dataTypeValidator).IsValid(prop.GetValue(this, null)))
                    {
                        errors.Add(new ErrorDto
                        {
                            Id = GenericValidationErrorId,
                            FieldName = prop.Name,
                            Text = ((ValidationAttribute)dataTypeValidator).ErrorMessage,
                        });
                    }
                }

                // custom validations
                if ((dtToday != null))
                {
                    var today = (DateTime)dtToday;
                    foreach (var tellelinDateValidator in prop.GetCustomAttributes(typeof(TELLELINDateValidationAttribute), true))
                    {
                        if (!((TELLELINDateValidationAttribute)tellelinDateValidator).IsDateValid(prop.GetValue(this, null), today))
                        {
                            errors.Add(new ErrorDto()
                            {
                                Id = GenericValidationErrorId,
                                FieldName = prop.Name,
                                Text = ((TELLELINDateValidationAttribute)tellelinDateValidator).ErrorMessage,
                            });
                        }
                    }
                }

                // IsSubclassOf excludes BaseDto itself and collections. Null nested values are
                // skipped, and errors from a nested value keep the inner field names without a
                // prefix.
                if (prop.PropertyType.IsSubclassOf(typeof(BaseDto)))
                {
                    var subData = prop.GetValue(this, null) as BaseDto;
                    if (subData != null)
                        errors.AddRange(subData.Validate(dtToday));
                }
            }

            return errors;
        }

        public void ValidateAndThrow(DateTime? dtToday)
        {
            List<ErrorDto> errors = Validate(dtToday);
            if (errors.Count > 0)
            {
                // Each error prints as 'FieldName: Text', and the errors are joined by ', '.
                throw new BadRequestException(string.Join(", ", errors));
            }
        }

        public bool CheckEquals<T>(object tObj) where T : class
        {
            return tObj != null;
        }

        /// <summary>
        /// Null and empty count as equal; otherwise the comparison is ordinal, so ('a','A') is
        /// false.
        /// </summary>
        public static bool AreEqualStrings(string str, string otherStr)
        {
            if (string.IsNullOrEmpty(str))
            {
                return string.IsNullOrEmpty(otherStr);
            }

            return string.Equals(str, otherStr);
        }

        /// <summary>
        /// A null counts as 0, so (null, 0) is true.
        /// </summary>
        public bool AreEqualNums(short? num, short? otherNum)
        {
            return (num ?? 0) == (otherNum ?? 0);
        }
        #endregion


    }
}
