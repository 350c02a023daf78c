/*
 * Bundles a setting DTO with its current value and how to render it: control type, parity, list
 * choices, maximum length and a Right flag.
 */
using System.Collections.Generic;
using MUDashboardModule.Code.Dto;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Classes
{
    public class SettingItem
    {
        public SettingDto SettingDto;
        public string Value;
        public SettingsWebControl CtlType;
        public EvenOdd EvenOdd;
        public List<ItemTextValue> ListItems;
        public int MaxLength;
        public bool Right;

    }
}
