/*
 * Builds the UACCESS table description. It has a User column followed by seven equal-width columns
 * named for the days of the week, and one unique primary index on User. The table record returned
 * by GetTableDefn wraps both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck711
{
    public class UACCESS
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UACCESS_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UACCESS_idx { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UACCESS_tab { get; set; }


        /// <summary>
        /// Returns the record the constructor stored, unchanged.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UACCESS_tab;
        }

        public UACCESS()
        {
            UACCESS_col = new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol{
   // Each day column has lPrec 24 and lMaxLen 25. With the 2-byte gap, the day slots start 27
   // bytes apart: 10, 37, 64 and so on up to Saturday at 172, which ends at 197. Changing one
   // day's width shifts all later days.
   siColId = 1,
   szName = "User",
   siType = 2,
   lPrec = 10,
   lBegPos = 0,
   lEndPos = 8,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 2,
   szName = "Sunday",
   siType = 96,
   lPrec = 24,
   lBegPos = 10,
   lEndPos = 35,
   lMaxLen = 25
},
new stHdrOO4Ocol{
   siColId = 3,
   szName = "Monday",
   siType = 96,
   lPrec = 24,
   lBegPos = 37,
   lEndPos = 62,
   lMaxLen = 25
},
new stHdrOO4Ocol{
   siColId = 4,
   szName = "Tuesday",
   siType = 96,
   lPrec = 24,
   lBegPos = 64,
   lEndPos = 89,
   lMaxLen = 25
},
new stHdrOO4Ocol{
   siColId = 5,
   szName = "Wednesday",
   siType = 96,
   lPrec = 24,
   lBegPos = 91,
   lEndPos = 116,
   lMaxLen = 25
},
new stHdrOO4Ocol{
   siColId = 6,
   szName = "Thursday",
   siType = 96,
   lPrec = 24,
   lBegPos = 118,
   lEndPos = 143,
   lMaxLen = 25
},
new stHdrOO4Ocol{
   siColId = 7,
   szName = "Friday",
   siType = 96,
   lPrec = 24,
   lBegPos = 145,
   lEndPos = 170,
   lMaxLen = 25
},
new stHdrOO4Ocol{
   siColId = 8,
   szName = "Saturday",
   siType = 96,
   lPrec = 24,
   lBegPos = 172,
   lEndPos = 197,
   lMaxLen = 25
}
 };
            List<stHdrOO4Oindex> UACCESS_idx = new List<stHdrOO4Oindex>();
            // This unique primary index covers User only. lKeyLen 10 is that column's 8-byte slot
            // plus the gap.
            UACCESS_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UACCESS",
                siIdxId = 1,
                szName = "UACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.UACCESS_idx = UACCESS_idx;

            // lRecSize 199 is Saturday's lEndPos of 197 plus 2, and lBufSize 206 is a separate
            // literal. The counts siNumCol 8 and siNumIdx 1 are written by hand, not derived from
            // the lists.
            UACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "UACCESS",
                siNumCol = 8,
                lRecSize = 199,
                lBufSize = 206,
                pColumn = UACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.UACCESS_idx
            };
        }
    }
}
