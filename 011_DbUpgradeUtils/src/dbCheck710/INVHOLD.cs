/*
 * Describes the INVHOLD table: the constructor lists four columns at fixed byte offsets and a
 * unique primary index on InvHold. It wraps both in the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class INVHOLD
    {
        public List<stHdrOO4Ocol> INVHOLD_col { get; set; }
        public List<stHdrOO4Oindex> INVHOLD_idx { get; set; }
        public stHdrOO4Otbl INVHOLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVHOLD_tab;
        }

        public INVHOLD()
        {
            // The siType 2 columns take lMaxLen 8 whatever their lPrec. Description keeps lMaxLen
            // one above its lPrec, 31 for 30.
            INVHOLD_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "InvHold", siType = 96 ,lPrec = 6 ,lBegPos = 00, lEndPos = 07, lMaxLen = 07},
new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1 ,lPrec = 30 ,lBegPos = 09, lEndPos = 40, lMaxLen = 31},
new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2 ,lPrec = 5 ,lBegPos = 42, lEndPos = 50, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 4, szName = "IsInDispute", siType = 2 ,lPrec = 5 ,lBegPos = 52, lEndPos = 60, lMaxLen = 08},
};

            INVHOLD_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so { 1 } names InvHold. lKeyLen
            // 9 is its lMaxLen 7 plus 2.
            INVHOLD_idx.Add(new stHdrOO4Oindex { szTableName = "INVHOLD", siIdxId = 1, szName = "INVHOLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            // siPrimaryIdx 0 is the zero-based position of INVHOLD_PRIMARY in INVHOLD_idx.
            INVHOLD_tab = new stHdrOO4Otbl { szTableName = "INVHOLD", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = INVHOLD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVHOLD_idx};
        }
    }
}
