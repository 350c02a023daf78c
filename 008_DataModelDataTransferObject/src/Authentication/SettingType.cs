namespace DataModel.DataTransferObject.Authentication
{
    /// <summary>
    /// The type of a setting's value, stored as its number; Undefined when no setting was found. String names the Text type, as both keep their value in TextValue.
    /// </summary>
    public enum SettingType
    {
        Undefined = -1,
        Text = 0,
        Int = 1,
        Date = 2,
        String = Text
    }
}
