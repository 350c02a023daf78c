/*
 * Builds the UAPPROVE table description. It has six columns, a unique primary index on UApprove,
 * and a non-unique two-column index that starts with User. All of these are wrapped in the table
 * record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck711
{
    public class UAPPROVE
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UAPPROVE_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UAPPROVE_idx { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UAPPROVE_tab { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UAPPROVE_tab;
        }

        public UAPPROVE()
        {
            UAPPROVE_col = new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol{
   // Columns with siType 2 take 8 bytes whatever their lPrec, while siType 96 columns take lPrec +
   // 1. For example, ProdType with lPrec 1 has lMaxLen 2 and spans 39 to 41.
   siColId = 1,
   szName = "UApprove",
   siType = 2,
   lPrec = 10,
   lBegPos = 0,
   lEndPos = 8,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 2,
   szName = "Type",
   siType = 2,
   lPrec = 5,
   lBegPos = 10,
   lEndPos = 18,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 3,
   szName = "User",
   siType = 2,
   lPrec = 10,
   lBegPos = 20,
   lEndPos = 28,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 4,
   szName = "Discipline",
   siType = 96,
   lPrec = 6,
   lBegPos = 30,
   lEndPos = 37,
   lMaxLen = 7
},
new stHdrOO4Ocol{
   siColId = 5,
   szName = "ProdType",
   siType = 96,
   lPrec = 1,
   lBegPos = 39,
   lEndPos = 41,
   lMaxLen = 2
},
new stHdrOO4Ocol{
   siColId = 6,
   szName = "PGroup",
   siType = 96,
   lPrec = 6,
   lBegPos = 43,
   lEndPos = 50,
   lMaxLen = 7
}
 };
            List<stHdrOO4Oindex> UAPPROVE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is one 8-byte slot plus its 2-byte gap.
            UAPPROVE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UAPPROVE",
                siIdxId = 1,
                szName = "UAPPROVE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // The key columns are listed as 3 then 2, User before Type, so the key order differs
            // from the column order. siFldsInKey 2 matches the array length, and lKeyLen 20 is two
            // 10-byte slots.
            UAPPROVE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UAPPROVE",
                siIdxId = 2,
                szName = "UAPPROVE_USER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 3, 2 }
            });
            // Stored before the table record is built so that pIndex gets the filled list rather
            // than null.
            this.UAPPROVE_idx = UAPPROVE_idx;

            // lRecSize 52 is PGroup's lEndPos of 50 plus 2, while lBufSize 70 is given directly.
            // siNumIdx 2 must be kept in step with the two Add calls above.
            UAPPROVE_tab = new stHdrOO4Otbl
            {
                szTableName = "UAPPROVE",
                siNumCol = 6,
                lRecSize = 52,
                lBufSize = 70,
                pColumn = UAPPROVE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.UAPPROVE_idx
            };
        }
    }
}
