/*
 * Holds one user setting identified by Key, with its SettingType and SettingScope, separate text,
 * integer and date value slots, descriptions, a default value and a rules string.
 */
using System;
using DataModel.DataTransferObject.Authentication;

namespace FacultyModule.Code.Dto
{
    public class SettingDto
    {
        public int User { get; set; }
        public string Key { get; set; }

        public SettingType Type { get; set; }

        public SettingScope Scope { get; set; }

        public string TextValue { get; set; }

        public int IntValue { get; set; }

        public DateTime? DateValue { get; set; }

        public string ShortDescription { get; set; }

        public string LongDescription { get; set; }

        public string DefaultValue { get; set; }

        public string Rules { get; set; }
    }
}
