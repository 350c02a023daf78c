using System;
using System.ComponentModel;
using CommonLib.DataTransferObject;
using CommonLib.Enum;

namespace CommonLib.Class
{
    /// <summary>
    /// Display text for enum values and person names.
    /// </summary>
    public static class WebFormat
    {
        /// <summary>
        /// The member's [Description] text, or its name when it has none.
        /// </summary>
        public static string GetEnumDescription(System.Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attributes = field == null ? null : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes != null && attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }

        /// <summary>
        /// "First Last" or "Last, First", cut to maxWidth pixels in the given font.
        /// </summary>
        public static string GetTruncFullName(string firstName, string lastName, int maxWidth, FontDto font, NameFormat nameFormat)
        {
            firstName = (firstName ?? "").Trim();
            lastName = (lastName ?? "").Trim();
            string fullName;
            if (firstName == "" || lastName == "")
            {
                fullName = firstName + lastName;
            }
            else
            {
                fullName = nameFormat == NameFormat.FirstNameFirst ? firstName + " " + lastName : lastName + ", " + firstName;
            }
            return WebString.TruncText(fullName, maxWidth, font);
        }
    }
}
