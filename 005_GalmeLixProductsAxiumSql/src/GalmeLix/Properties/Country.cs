/*
 * Declares a closed set of three country values.
 */
namespace GalmeLix.Properties
{
    public enum Country
    {
        /// <summary>
        /// Implicit values: Canada 0, US 1, Dutch 2; reordering changes them.
        /// </summary>
        Canada,
        US,
        Dutch,
    }
}
