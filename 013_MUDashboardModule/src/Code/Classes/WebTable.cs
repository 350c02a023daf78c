/*
 * Turns DataTables into ASP.NET Table controls with a gray header row of column names and one row
 * for each data row, all text HTML-encoded. The DataSet overload stacks one such table for each
 * DataTable, in collection order, inside a Panel.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;


namespace MUDashboardModule.Code.Classes
{
    public class WebTable
    {
        public static Panel GetTable(DataSet ds)
        {
            Panel panel = new Panel();

            foreach (DataTable dt in ds.Tables)
            {
                Table table = GetTable(dt);
                panel.Controls.Add(table);
            }

            return panel;
        }

        public static Table GetTable(DataTable dt)
        {
            Table returnTable = new Table();
            returnTable.CellPadding = 2;
            returnTable.BorderWidth = Unit.Pixel(1);
            // The 5px bottom margin separates the tables when the DataSet overload stacks them,
            // and a table with no rows still gets its header row.
            returnTable.Style.Add("margin-bottom", "5px");

            TableRow headerRow = new TableRow();
            
            returnTable.Controls.Add(headerRow);

            foreach (DataColumn dc in dt.Columns)
            {
                TableCell cell = new TableCell();
                cell.Text = HttpUtility.HtmlEncode(dc.ToString());
                cell.BorderWidth = Unit.Pixel(1);
                cell.BackColor = System.Drawing.Color.Gray;
                headerRow.Controls.Add(cell);
            }


            foreach (DataRow dr in dt.Rows)
            {
                TableRow row = new TableRow();
                returnTable.Controls.Add(row);

                foreach (DataColumn dc in dt.Columns)
                {
                    TableCell cell = new TableCell();
                    // dr[dc] reads by column object, and DBNull values render as empty strings.
                    cell.Text = HttpUtility.HtmlEncode(dr[dc].ToString());
                    cell.BorderWidth = Unit.Pixel(1);
                    row.Controls.Add(cell);
                }
            }

            return returnTable;
        }
    }
}
