/*
 * Builds the fixed column, index and table descriptors for BOOKCHR: three 8-byte columns and one
 * unique two-column primary index, wired together by the constructor and returned by GetTableDefn.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class BOOKCHR
    {
        public List<stHdrOO4Ocol> BOOKCHR_col { get; set; }
        public List<stHdrOO4Oindex> BOOKCHR_idx { get; set; }
        public stHdrOO4Otbl BOOKCHR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKCHR_tab;
        }

        public BOOKCHR()
        {
            this.BOOKCHR_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol
        {
            // Same 8-byte slots with 2-byte gaps as the other tables: offsets 0, 10 and 20, so
            // lRecSize is 28 + 2 = 30.
            siColId = 1,
            szName = "BookDetail",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 2,
            szName = "Chair",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 3,
            szName = "Order",
            siType = 2,
            lPrec = 5,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8
        }
    };
            this.BOOKCHR_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            // The primary key spans BookDetail then Chair, so lKeyLen is (8 + 2) + (8 + 2) = 20
            // and siFldsInKey is 2. The table's siPrimaryIdx of 0 points at this only entry.
            szTableName = "BOOKCHR",
            siIdxId = 1,
            szName = "BOOKCHR_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] { 1, 2 }
            
        }
    };
            this.BOOKCHR_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKCHR",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = this.BOOKCHR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.BOOKCHR_idx
            };
        }
    }
}
