/*
 * Holds one field name and its value as two strings.
 */
namespace FacultyModule.Code.BaseClasses
{
    public class DetailSet
    {
        public string Field { get; set; }
        public string Value { get; set; }
    }
}
