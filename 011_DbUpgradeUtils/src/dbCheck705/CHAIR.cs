/*
 * Describes the CHAIR table with 12 columns and four indexes: three non-unique entries and one
 * primary key. As with the other tables, the constructor fills both lists before building the
 * header that references them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CHAIR
    {
        public List<stHdrOO4Ocol> CHAIR_col { get; set; }
        public List<stHdrOO4Oindex> CHAIR_idx { get; set; }
        public stHdrOO4Otbl CHAIR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIR_tab;
        }

        public CHAIR()
        {
            // Name (16), Description (64), Import (11) and Location (7) are wider or narrower than
            // 8 and push the later offsets, so Clinic starts at 92 + 2 = 94.
            CHAIR_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol(){siColId = 1, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "Name", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16},
                new stHdrOO4Ocol(){siColId = 3, szName = "Description", siType = 96, lPrec = 63, lBegPos = 28, lEndPos = 92, lMaxLen = 64},
                new stHdrOO4Ocol(){siColId = 4, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 94, lEndPos = 102, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "Row", siType = 2, lPrec = 5, lBegPos = 104, lEndPos = 112, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "Col", siType = 2, lPrec = 5, lBegPos = 114, lEndPos = 122, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 7, szName = "Unavailable", siType = 2, lPrec = 5, lBegPos = 124, lEndPos = 132, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 8, szName = "Import", siType = 96, lPrec = 10, lBegPos = 134, lEndPos = 145, lMaxLen = 11},
                new stHdrOO4Ocol(){siColId = 9, szName = "Location", siType = 96, lPrec = 6, lBegPos = 147, lEndPos = 154, lMaxLen = 7},
                new stHdrOO4Ocol(){siColId = 10, szName = "BlockSize", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 11, szName = "IsOverflow", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 12, szName = "OverflowOrder", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8}
            };
            // Each lKeyLen is the sum of lMaxLen plus 2 over its key columns; for CHAIR_CLINIC,
            // columns 4, 7, 1 and 2 give 10 + 10 + 10 + 18 = 48. The key columns are listed in
            // siColIdxId order, which here differs from column order.
            CHAIR_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex(){szTableName = "CHAIR", siIdxId = 1, szName = "CHAIR_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 48, siColIdxId = new short[]{ 4, 7, 1, 2 } },
                new stHdrOO4Oindex(){szTableName = "CHAIR", siIdxId = 2, szName = "CHAIR_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[]{ 8 } },
                new stHdrOO4Oindex(){szTableName = "CHAIR", siIdxId = 3, szName = "CHAIR_NAME", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[]{ 2 } },
                new stHdrOO4Oindex(){szTableName = "CHAIR", siIdxId = 4, szName = "CHAIR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
            };
            // The primary entry is fourth in the list, so siPrimaryIdx is 3, its zero-based
            // position, not its siIdxId of 4; reordering CHAIR_idx means updating this value.
            // lRecSize is 184 + 2.
            CHAIR_tab = new stHdrOO4Otbl()
            {
                szTableName = "CHAIR",
                siNumCol = 12,
                lRecSize = 186,
                lBufSize = 234,
                pColumn = CHAIR_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = CHAIR_idx
            };
        }
    }
}
