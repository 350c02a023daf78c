namespace NordeTo
{
    /// <summary>Values the host returns to the grid's messages.</summary>
    public class WrapperEnums
    {
        /// <summary>The host's verdict on an edited time: keep it, keep the picker open, or drop the edit.</summary>
        public enum CONSTANT
        {
            DT_VALID,
            DT_INVALID,
            DT_DISCARD
        }
    }
}
