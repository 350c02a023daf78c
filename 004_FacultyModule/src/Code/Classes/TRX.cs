/*
 * Holds one treatment line; Evaluation treats the Type, ID and Treatment triple as its identity
 * when rejecting duplicates.
 */
using System;

namespace FacultyModule.Code.Classes
{
    public class TRX
    {
        /// <summary>
        /// Creates Provider, Patient and Procedure, so reads such as Patient.ID are safe on a
        /// freshly built TRX.
        /// </summary>
        public TRX()
        {
            Provider = new Provider();
            Patient = new Patient();
            Procedure = new Procedure();
        }

        #region Fields
        public int Type { get; set; }
        public int ID { get; set; }
        public int Treatment { get; set; }
        public int ChartTrx { get; set; }
        public string Status {get;set;}

        public string Site {get; set;}
        public string Site2 { get; set; }
        public string Surface {get; set;}
        public String Additional {get; set;}

        public Provider Provider { get; set; }

        public Patient Patient{ get; set; }

        public Procedure Procedure { get; set; }
        #endregion
    }
}
