using System;

namespace DataModel.ValidationAttributes
{
    /// <summary>
    /// A date that may not lie after the day BaseDto.Validate is given as today; an empty value
    /// passes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TELLELINDateValidationAttribute : Attribute
    {
        public string ErrorMessage { get; set; }

        public bool IsDateValid(object value, DateTime today)
        {
            return !(value is DateTime date) || date.Date <= today.Date;
        }
    }
}
