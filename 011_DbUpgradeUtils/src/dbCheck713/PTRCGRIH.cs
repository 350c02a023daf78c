/*
 * Defines PTRCGRIH as static metadata: five 8-byte columns, a unique primary index, and a
 * non-unique two-column key, joined by a header that GetTableDefn returns. The constructor must
 * create both lists before the header, which stores them in pColumn and pIndex.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTRCGRIH
    {
        public List<stHdrOO4Ocol> PTRCGRIH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRIH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRIH_tab;
        }

        public PTRCGRIH()
        {
            // All columns are type 2 and 8 bytes long, so each begins 10 bytes after the previous
            // one, at 0, 10, 20, 30 and 40, with the last ending at 48.
            PTRCGRIH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtRcGrIH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };
            PTRCGRIH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siPrimary and siUnique are both 1 only on this first entry, which is why the
                    // header's siPrimaryIdx is 0.
                    szTableName = "PTRCGRIH", siIdxId = 1, szName = "PTRCGRIH_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTRCGRIH", siIdxId = 2, szName = "PTRCGRIH_PTRCGRPKEY",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                }
            };
            // lKeyLen 20 on the second index is the lPrec 10 of PtRcGrp plus the lPrec 10 of
            // PtRecall. lRecSize 50 is 48 plus 2, and siNumIdx 2 must match the length of the
            // index list.
            PTRCGRIH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRIH", siNumCol = 5, lRecSize = 50, lBufSize = 74,
                pColumn = PTRCGRIH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTRCGRIH_idx
            };
        }
    }
}
