namespace DataModel.DataTransferObject.Api
{
    /// <summary>
    /// Site ranges are 1 to 32, 33 to 52, or -1; nothing here enforces them.
    /// </summary>
    public class Tooth
    {
        /// <summary>
        /// Gets or sets unique tooth identification: 1-32 for Permanents, 33-52 for Primaries, -1 for Not in Dentition
        /// </summary>
        public short Site { get; set; }
    }
}
