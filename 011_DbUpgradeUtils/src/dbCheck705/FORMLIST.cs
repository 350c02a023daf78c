/*
 * Describes the FORMLIST table with four columns and one composite primary index, and exposes the
 * resulting record through GetTableDefn. That record shares the lists held in FORMLIST_col and
 * FORMLIST_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class FORMLIST
    {
        public List<stHdrOO4Ocol> FORMLIST_col { get; set; }
        public List<stHdrOO4Oindex> FORMLIST_idx { get; set; }
        public stHdrOO4Otbl FORMLIST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FORMLIST_tab;
        }

        public FORMLIST()
        {
            FORMLIST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "IsASA", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex firstIndex = new stHdrOO4Oindex();
            firstIndex.szTableName = "FORMLIST";
            firstIndex.siIdxId = 1;
            firstIndex.szName = "FORMLIST_PRIMARY";
            firstIndex.siPrimary = 1;
            firstIndex.siUnique = 1;
            firstIndex.siFldsInKey = 2;
            // 19 is the sum of 9 for ListCode (lPrec 6 plus 3) and 10 for Type (siType 2).
            // siColIdxId lists ListCode and then Type, skipping Description.
            firstIndex.lKeyLen = 19;
            firstIndex.siColIdxId = new short[]{1, 3};
            indexList.Add(firstIndex);
            FORMLIST_idx = indexList;
            // With only one index in the list, siPrimaryIdx is 0. lRecSize 62 is IsASA's lEndPos,
            // 60, plus 2.
            FORMLIST_tab = new stHdrOO4Otbl { szTableName = "FORMLIST", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = FORMLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMLIST_idx };
        }
    }

}
