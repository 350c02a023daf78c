namespace DataModel.Enum.EHR
{
    /// <summary>
    /// Custom lab events. LabCaseOut shares its value with the lab item's LabOut code for a case that is out; 0 is no event.
    /// </summary>
    public enum CustEvntType
    {
        LabCaseOut = 1,
        LabCaseIn = 2
    }
}
