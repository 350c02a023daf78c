/*
 * Two data holders for grade entry: one answer for each graded item, and one status for each type,
 * ID and treatment.
 */
using System;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using FacultyModule.Code.Classes;

namespace FacultyModule.Code.Classes
{
    public class GradItemInput
    {
        /// <summary>
        /// Joins Item, Type, ID and Treatment with underscores. For example Item 3, Type 1, ID 42
        /// and Treatment 2 give "3_1_42_2". Row, User, Date, Answer and Comment are not part of the
        /// key.
        /// </summary>
        public string Key { get { return Item.ToString() + "_" + Type.ToString() + "_" + ID.ToString() + "_" + Treatment.ToString(); } }
        public int TrxSpecific { get; set; }
        public int Row { get; set; }
        public int Item { get; set; }
        public int Type { get; set; }
        public int ID { get; set; }
        public int Treatment { get; set; }
        public string Answer { get; set; }
        public int User { get; set; }
        public string Date { get; set; }
        public string Comment { get; set; }
    }

    public class TRXGradeInput
    {
        public int Type { get; set; }
        public int ID { get; set; }
        public int Treatment { get; set; }
        public int Status { get; set; }
    }
}
