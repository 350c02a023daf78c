/*
 * Plain data holder for one message. It carries identifiers, a send date with a separate numeric
 * time, a status, sender and recipient details, a subject, a body and a priority stored as an
 * integer. It has no behavior of its own.
 */
using System;
using System.Web;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Data.SqlClient;
using System.Web.Hosting;
using System.Web.SessionState;
using Oracle.ManagedDataAccess.Client;

namespace FacultyModule.Code.Classes
{
    public class MessageData
    {
        public int MessageID { get; set; }
        public DateTime Date { get; set; }
        public long Time { get; set; }
        public int Status { get; set; }
        public long Sender { get; set; }
        public string SenderName { get; set; }
        public int Recipient { get; set; }
        public string RecipientList { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public int IsPriority { get; set; }
    }
}
