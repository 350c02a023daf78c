/*
 * Builds the fixed TXQUEST table description in the constructor. It holds ten column records, one
 * unique primary index on column 1, and a table record wrapping both lists. GetTableDefn returns
 * that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck711
{
    public class TXQUEST
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TXQUEST_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TXQUEST_idx { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TXQUEST_tab { get; set; }


        /// <summary>
        /// Returns the record set at the end of the constructor without rebuilding anything.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXQUEST_tab;
        }

        public TXQUEST()
        {
            TXQUEST_col = new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol{
   // The layout uses the same packing as the other tables: each slot is lMaxLen wide and followed
   // by a 2-byte gap. So Heading (lPrec 12, lMaxLen 13) runs from 30 to 43, and Question starts at
   // 45.
   siColId = 1,
   szName = "TxQuest",
   siType = 2,
   lPrec = 10,
   lBegPos = 0,
   lEndPos = 8,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 2,
   szName = "Module",
   siType = 2,
   lPrec = 5,
   lBegPos = 10,
   lEndPos = 18,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 3,
   szName = "Item",
   siType = 2,
   lPrec = 5,
   lBegPos = 20,
   lEndPos = 28,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 4,
   szName = "Heading",
   siType = 96,
   lPrec = 12,
   lBegPos = 30,
   lEndPos = 43,
   lMaxLen = 13
},
new stHdrOO4Ocol{
   siColId = 5,
   szName = "Question",
   siType = 1,
   lPrec = 20,
   lBegPos = 45,
   lEndPos = 66,
   lMaxLen = 21
},
new stHdrOO4Ocol{
   siColId = 6,
   szName = "ResponseType",
   siType = 2,
   lPrec = 5,
   lBegPos = 68,
   lEndPos = 76,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 7,
   szName = "RespList",
   siType = 2,
   lPrec = 10,
   lBegPos = 78,
   lEndPos = 86,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 8,
   szName = "RespCode",
   siType = 2,
   lPrec = 5,
   lBegPos = 88,
   lEndPos = 96,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 9,
   szName = "Inactive",
   siType = 2,
   lPrec = 5,
   lBegPos = 98,
   lEndPos = 106,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 10,
   szName = "Width",
   siType = 2,
   lPrec = 5,
   lBegPos = 108,
   lEndPos = 116,
   lMaxLen = 8
}
 };
            // Filled as a local, then stored through the property before the table record reads
            // this.TXQUEST_idx.
            List<stHdrOO4Oindex> TXQUEST_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is column 1's 8-byte slot plus its 2-byte gap.
            TXQUEST_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TXQUEST",
                siIdxId = 1,
                szName = "TXQUEST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.TXQUEST_idx = TXQUEST_idx;

            // lRecSize 118 is the last lEndPos, 116, plus 2, while lBufSize 162 is given directly.
            // siNumCol 10 and siNumIdx 1 are not computed from the lists, so they must be updated
            // whenever an entry is added.
            TXQUEST_tab = new stHdrOO4Otbl
            {
                szTableName = "TXQUEST",
                siNumCol = 10,
                lRecSize = 118,
                lBufSize = 162,
                pColumn = TXQUEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.TXQUEST_idx
            };
        }
    }
}
