/*
 * Holds one setting for one user. Type selects which of TextValue, IntValue or DateValue is
 * meaningful. The description, default and rules fields are filled only by GetMSetting.
 */
using System;
using MUDashboardModule.Code.Enums;

namespace MUDashboardModule.Code.Dto
{
  public class SettingDto
  {
    public int User { get; set; }
    public string Key { get; set; }
    public SettingType Type { get; set; }
    public string TextValue { get; set; }
    public int IntValue { get; set; }
    public DateTime? DateValue { get; set; }
    public string Description { get; set; }
    public string ShortDescription { get; set; }
    public string Rules { get; set; }
    public string DefaultValue { get; set; }

    public SettingDto()
    {
     
    }
  }
}
