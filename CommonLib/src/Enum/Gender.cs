namespace CommonLib.Enum
{
    /// <summary>
    /// A person's gender as stored in USERS."Sex"; Unknown is 0, the value of an unset field.
    /// </summary>
    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2,
        Transgender = 3,
        GenderX = 4,
        Other = 5
    }
}
