/*
 * Declares the grid type that the wrapper class builds, which adds no behavior of its own, and a
 * column type whose cells are created from a CustomEditCell template.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Pelnomex.Controls
{
    public class WSIDataGridView : System.Windows.Forms.DataGridView
    {
        public WSIDataGridView() : base() 
        {


        }
    }

    public class CustomEditColumn : DataGridViewColumn
    {
        public CustomEditColumn()
            : base(new CustomEditCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                base.CellTemplate = value;
            }
        }
    }
}
