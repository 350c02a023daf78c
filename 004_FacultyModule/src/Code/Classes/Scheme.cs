/*
 * Describes a marking scheme: its mark type, numeric range and step, and the list of selectable
 * scheme items.
 */
using System.Collections.Generic;

namespace FacultyModule.Code.Classes
{
    public class Scheme
    {
        #region Fields
        public string ID { get; set; }
        public int MarkScheme { get; set; }  //0=Sufficiency 1=Zero,1,2,3 2=Commentable
        public double Min { get; set; }
        public double Max { get; set; }
        public double Increment { get; set; }
        public bool RequireValidation { get; set; }

        public List<SchemeItem> Schemes { get; set; }
        #endregion

        #region Contructors
        /// <summary>
        /// Schemes starts as an empty list, so callers can add or enumerate items without checking
        /// for null.
        /// </summary>
        public Scheme()
        {
            Schemes = new List<SchemeItem>();
        }
        #endregion
    }
}
