/*
 * Holds what one settings row needs: a text/value pair for list choices, and the setting's DTO
 * bundled with its value, input kind, row parity, list choices and length limit.
 */
using System.Collections.Generic;
using DataModel.DataTransferObject.Authentication;
using FacultyModule.Code.Enums;

namespace FacultyModule.FAAdmin.Classes
{
    public class ItemTextValue
    {
        public string Text;
        public string Value;

        /// <summary>
        /// Builds a fresh pair and leaves the instance it is called on unchanged.
        /// </summary>
        public ItemTextValue SetNewItem(string text, string value)
        {
            return new ItemTextValue { Text = text, Value = value };
        }
    }

    public class SettingItem
    {
        public FSettingDto SettingDto;
        public string Value;
        public SettingsWebControl CtlType;
        public EvenOdd EvenOdd;
        public List<ItemTextValue> ListItems;
        public int MaxLength;
    }
}
