/*
 * Builds the UBOOK table description. It has four 8-byte columns and a unique primary key over
 * User and Book together. The table record that GetTableDefn returns wraps both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck711
{
    public class UBOOK
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UBOOK_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UBOOK_idx { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UBOOK_tab { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UBOOK_tab;
        }

        public UBOOK()
        {
            UBOOK_col = new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol{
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
   szName = "Book",
   siType = 2,
   lPrec = 10,
   lBegPos = 10,
   lEndPos = 18,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 3,
   szName = "AutoSelect",
   siType = 2,
   lPrec = 5,
   lBegPos = 20,
   lEndPos = 28,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 4,
   szName = "Access",
   siType = 2,
   lPrec = 5,
   lBegPos = 30,
   lEndPos = 38,
   lMaxLen = 8
}
 };
            List<stHdrOO4Oindex> UBOOK_idx = new List<stHdrOO4Oindex>();
            // This is a composite primary key on columns 1 and 2. siFldsInKey 2 must equal the
            // length of siColIdxId, and lKeyLen 20 is two 10-byte slots.
            UBOOK_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UBOOK",
                siIdxId = 1,
                szName = "UBOOK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            // Must run before the table record below reads this.UBOOK_idx, otherwise pIndex would
            // be null.
            this.UBOOK_idx = UBOOK_idx;

            // Four 8-byte slots with 2-byte gaps end at 38, giving lRecSize 40. lBufSize 58 is a
            // separate literal.
            UBOOK_tab = new stHdrOO4Otbl
            {
                szTableName = "UBOOK",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = UBOOK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.UBOOK_idx
            };
        }
    }
}
