/*
 * Builds the fixed column, index and table descriptors for BREAKT: six columns, one unique primary
 * index on the first column, and a table descriptor that references both lists and is returned by
 * GetTableDefn.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class BREAKT
    {
        public List<stHdrOO4Ocol> BREAKT_col { get; set; }
        public List<stHdrOO4Oindex> BREAKT_idx { get; set; }
        public stHdrOO4Otbl BREAKT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BREAKT_tab;
        }

        public BREAKT()
        {
            this.BREAKT_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol
        {
            // Description is type 1 and ProdType is type 96. For both, lMaxLen is lPrec + 1 (30 +
            // 1 = 31, 1 + 1 = 2), which is why the later offsets 43, 47, 57 and 67 are not
            // multiples of 10.
            siColId = 1,
            szName = "BreakT",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 2,
            szName = "Description",
            siType = 1,
            lPrec = 30,
            lBegPos = 10,
            lEndPos = 41,
            lMaxLen = 31
        },
        new stHdrOO4Ocol
        {
            siColId = 3,
            szName = "ProdType",
            siType = 96,
            lPrec = 1,
            lBegPos = 43,
            lEndPos = 45,
            lMaxLen = 2
        },
        new stHdrOO4Ocol
        {
            siColId = 4,
            szName = "Minutes",
            siType = 2,
            lPrec = 5,
            lBegPos = 47,
            lEndPos = 55,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 5,
            szName = "BeginMinutes",
            siType = 2,
            lPrec = 10,
            lBegPos = 57,
            lEndPos = 65,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 6,
            szName = "EndMinutes",
            siType = 2,
            lPrec = 10,
            lBegPos = 67,
            lEndPos = 75,
            lMaxLen = 8
        }
    };
            this.BREAKT_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            szTableName = "BREAKT",
            siIdxId = 1,
            szName = "BREAKT_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
            
        }
    };
            // lRecSize 77 is EndMinutes' lEndPos 75 plus 2. The primary index's lKeyLen 10 is
            // BreakT's 8 bytes plus 2, and siPrimaryIdx 0 points at that single index entry.
            this.BREAKT_tab = new stHdrOO4Otbl
            {
                szTableName = "BREAKT",
                siNumCol = 6,
                lRecSize = 77,
                lBufSize = 98,
                pColumn = this.BREAKT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.BREAKT_idx
            };
        }
    }
}
