using System.Windows.Forms;

namespace Pelnomex.Controls
{
    /// <summary>The cell template of CustomEditColumn: a text cell edited in place.</summary>
    public class CustomEditCell : DataGridViewTextBoxCell
    {
    }
}
