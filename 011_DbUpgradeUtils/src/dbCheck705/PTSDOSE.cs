/*
 * Builds the PTSDOSE table definition from literals: six columns, one unique primary index on
 * column 1, and a header referencing both lists. The header is built last so that it captures the
 * already-filled lists, and GetTableDefn returns it.
 */
#pragma warning disable CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTSDOSE
    {
        public List<stHdrOO4Ocol> PTSDOSE_col { get; set; }
        public List<stHdrOO4Oindex> PTSDOSE_idx { get; set; }
        public stHdrOO4Otbl PTSDOSE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTSDOSE_tab; }

        public PTSDOSE()
        {
            // Every column is 8 bytes wide with a two-byte gap, so the starts run 0, 10, 20, 30,
            // 40, 50 and the last column ends at 58. EntryTime is type 12 and the rest are type 2,
            // including Deleted, whose lPrec of 5 does not change its width.
            PTSDOSE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtSDose", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
            };

            // The one index keys on siColId 1 (PtSDose), is unique, and has lKeyLen 10 for its
            // single field.
            PTSDOSE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSDOSE", siIdxId = 1, szName = "PTSDOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // With one index, siPrimaryIdx 0 is its only valid position. lRecSize 60 is the last
            // lEndPos 58 plus two, and lBufSize 90 is a fixed literal.
            PTSDOSE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDOSE",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PTSDOSE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTSDOSE_idx
            };
        }
    }
}
