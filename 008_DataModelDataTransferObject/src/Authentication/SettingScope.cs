namespace DataModel.DataTransferObject.Authentication
{
    /// <summary>
    /// Whether a setting is shared or a user's own, stored as its number.
    /// </summary>
    public enum SettingScope
    {
        General = 0,
        User = 1
    }
}
