/*
 * Builds, in its constructor, a fixed in-memory description of the FITEMCOL table: fifteen column
 * descriptors, two index descriptors, and a table record that points at both lists. GetTableDefn
 * hands back that record. pColumn and pIndex hold the same List objects as FITEMCOL_col and
 * FITEMCOL_idx, so a change made through one is seen through the other. Assigning a new list to
 * either property afterwards leaves the record pointing at the old one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class FITEMCOL
    {
        public List<stHdrOO4Ocol> FITEMCOL_col { get; set; }
        public List<stHdrOO4Oindex> FITEMCOL_idx { get; set; }
        public stHdrOO4Otbl FITEMCOL_tab { get; set; }
        /// <summary>
        /// Returns whatever FITEMCOL_tab currently holds, which is the constructor's record unless
        /// a caller has set the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return FITEMCOL_tab;
        }

        public FITEMCOL()
        {
            // Each column starts at the previous lEndPos plus 2, and lEndPos is lBegPos plus
            // lMaxLen. For example, AnsText ends at 40 + 51 = 91, so AnsList starts at 93. Columns
            // with siType 1 or 96 have lMaxLen equal to lPrec plus 1, while those with siType 2 or
            // 12 have lMaxLen 8.
            FITEMCOL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "FItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Column", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AnsText", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 6, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 93, lEndPos = 100, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "AnsListDesc", siType = 1, lPrec = 50, lBegPos = 102, lEndPos = 153, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 8, szName = "AnsDate", siType = 12, lPrec = 1, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "CanChangeText", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "CanDelete", siType = 2, lPrec = 5, lBegPos = 175, lEndPos = 183, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "ColSize", siType = 2, lPrec = 5, lBegPos = 185, lEndPos = 193, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 195, lEndPos = 203, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 205, lEndPos = 213, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 215, lEndPos = 223, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "OrgFItemCol", siType = 2, lPrec = 10, lBegPos = 225, lEndPos = 233, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex firstIndex = new stHdrOO4Oindex();
            firstIndex.szTableName = "FITEMCOL";
            firstIndex.siIdxId = 1;
            firstIndex.szName = "FITEMCOL_FITEM";
            firstIndex.siPrimary = 0;
            firstIndex.siUnique = 0;
            firstIndex.siFldsInKey = 1;
            // Across these definitions, a key column with siType 2 adds 10 to lKeyLen and one with
            // siType 1 or 96 adds its lPrec plus 3. The single FItem key therefore gives 10.
            firstIndex.lKeyLen = 10;
            // siColIdxId holds siColId values (1-based), not list positions: 2 selects FItem. The
            // array's length matches siFldsInKey.
            firstIndex.siColIdxId = new short[]{2};
            indexList.Add(firstIndex);


            stHdrOO4Oindex secondIndex = new stHdrOO4Oindex();
            secondIndex.szTableName = "FITEMCOL";
            secondIndex.siIdxId = 2;
            secondIndex.szName = "FITEMCOL_PRIMARY";
            secondIndex.siPrimary = 1;
            secondIndex.siUnique = 1;
            secondIndex.siFldsInKey = 1;
            secondIndex.lKeyLen = 10;
            secondIndex.siColIdxId = new short[]{1};
            indexList.Add(secondIndex);
            FITEMCOL_idx = indexList;
            // siPrimaryIdx is the zero-based position in FITEMCOL_idx of the entry whose siPrimary
            // is 1; FITEMCOL_PRIMARY was added second, hence 1. lRecSize 235 is the last lEndPos,
            // 233, plus 2. This line must come after both lists are built, or pColumn and pIndex
            // would capture null.
            FITEMCOL_tab = new stHdrOO4Otbl { szTableName = "FITEMCOL", siNumCol = 15, lRecSize = 235, lBufSize = 306, pColumn = FITEMCOL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMCOL_idx };
        }
    }

}
