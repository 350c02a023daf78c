/*
 * Builds the CHAIR table description in its constructor: 12 columns, four index entries, and a
 * header that combines them with sizes and is returned by GetTableDefn. Unlike the single-index
 * tables, the primary index is the last list entry, so the header's primary position is not zero.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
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
            // Offsets chain as the previous lEndPos plus 2. Import is 11 wide (134 to 145), so
            // Location starts at 147, and OverflowOrder ends at 184.
            CHAIR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Name", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16},
                new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 96, lPrec = 63, lBegPos = 28, lEndPos = 92, lMaxLen = 64},
                new stHdrOO4Ocol {siColId = 4, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 94, lEndPos = 102, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Row", siType = 2, lPrec = 5, lBegPos = 104, lEndPos = 112, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Col", siType = 2, lPrec = 5, lBegPos = 114, lEndPos = 122, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "Unavailable", siType = 2, lPrec = 5, lBegPos = 124, lEndPos = 132, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "Import", siType = 96, lPrec = 10, lBegPos = 134, lEndPos = 145, lMaxLen = 11},
                new stHdrOO4Ocol {siColId = 9, szName = "Location", siType = 96, lPrec = 6, lBegPos = 147, lEndPos = 154, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 10, szName = "BlockSize", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 11, szName = "IsOverflow", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 12, szName = "OverflowOrder", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8}
            };
            CHAIR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Key columns are listed by siColId in key order, here Clinic, Unavailable,
                    // Chair and Name. lKeyLen 48 is the sum of each column's lMaxLen plus 2:
                    // (8+2)+(8+2)+(8+2)+(16+2). Reordering the array changes the key order but not
                    // its length.
                    szTableName = "CHAIR", siIdxId = 1, szName = "CHAIR_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 4,
                    lKeyLen = 48,
                    siColIdxId = new short[] {4, 7, 1, 2}
                },
                new stHdrOO4Oindex
                    { szTableName = "CHAIR", siIdxId = 2, szName = "CHAIR_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] {8} },
                new stHdrOO4Oindex
                    { szTableName = "CHAIR", siIdxId = 3, szName = "CHAIR_NAME", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] {2} },
                new stHdrOO4Oindex
                {
                    szTableName = "CHAIR", siIdxId = 4, szName = "CHAIR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };
            // siPrimaryIdx 3 is the zero-based position of CHAIR_PRIMARY in CHAIR_idx, not its
            // siIdxId of 4, so moving that entry in the list means updating this value. lRecSize
            // 186 is the last lEndPos 184 plus 2, and siNumCol and siNumIdx match the list counts
            // of 12 and 4.
            CHAIR_tab = new stHdrOO4Otbl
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
