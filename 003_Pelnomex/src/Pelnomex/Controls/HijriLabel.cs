/*
 * A Windows Forms label that also stores Day, Month and Year integers.
 */
using System.Windows.Forms;

namespace Pelnomex.Controls
{
    public class HijriLabel : Label
    {
        public int Day { get; set; }

        public int Month { get; set; }

        public int Year { get; set; }

        /// <summary>
        /// The chained assignment sets all three to zero.
        /// </summary>
        public HijriLabel()
            => Month = Year = Day = default;
    }
}
