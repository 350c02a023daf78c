using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.ValidationAttributes
{
    /// <summary>
    /// Requires a value when another property of the same object holds the given value. BaseDto
    /// sets ValidationContext to the object before it calls IsValid.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class TELLELINRequiredIf : ValidationAttribute
    {
        public TELLELINRequiredIf(string otherProperty, object otherValue)
        {
            OtherProperty = otherProperty;
            OtherValue = otherValue;
        }

        public string OtherProperty { get; }
        public object OtherValue { get; }
        public ValidationContext ValidationContext { get; set; }

        public override bool IsValid(object value)
        {
            var owner = ValidationContext?.ObjectInstance;
            var other = owner?.GetType().GetProperty(OtherProperty)?.GetValue(owner, null);
            if (!Equals(other, OtherValue))
            {
                return true;
            }
            return value != null && !(value is string text && string.IsNullOrWhiteSpace(text));
        }
    }
}
