/*
 * Describes the small KITINV table as constant data: three 8-byte column entries, one primary
 * index on the first column, and a table entry tying them together, returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class KITINV
    {
        public List<dbCheckShared.stHdrOO4Ocol> KITINV_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> KITINV_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl KITINV_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KITINV_tab;
        }
        public KITINV()
        {
            // StartDate and EndDate share siType 12 and take 8 bytes each; offsets step by lMaxLen
            // plus 2, giving starts of 0, 10 and 20.
            KITINV_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 1,
            szName = "KitInv",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 2,
            szName = "StartDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 3,
            szName = "EndDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8
        }
    };
            KITINV_idx = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex
            {
                // lKeyLen 10 is KitInv's lMaxLen 8 plus 2.
                szTableName = "KITINV",
                siIdxId = 1,
                szName = "KITINV_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
            }
        };
            // lRecSize 30 is EndDate's lEndPos 28 plus 2; the counts 3 and 1 are kept by hand, and
            // siPrimaryIdx 0 is the only list position.
            KITINV_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "KITINV",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = KITINV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINV_idx
            };
        }
    }
}
