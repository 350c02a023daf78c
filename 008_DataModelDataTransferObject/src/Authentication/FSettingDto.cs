/*
 * Holds one setting with its key, type, scope, descriptions, default and rules, and separate text,
 * integer and date slots for its value; it has no data contract attributes.
 */
namespace DataModel.DataTransferObject.Authentication
{
    public class FSettingDto
    {
        public int User { get; set; }
        public string Key { get; set; }
        public SettingType Type { get; set; }
        public SettingScope Scope { get; set; }
        public string TextValue { get; set; }
        public int IntValue { get; set; }
        public System.DateTime? DateValue { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string DefaultValue { get; set; }
        public string Rules { get; set; }
    }
}
