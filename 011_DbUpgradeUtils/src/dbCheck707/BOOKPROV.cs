/*
 * Holds the layout of table BOOKPROV. It has three column descriptors, one primary index over the
 * first two columns, and a table descriptor built from both lists and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;

namespace DbUpgradeUtils.dbCheck707
{
    public class BOOKPROV
    {
        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; }
        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; }
        public stHdrOO4Otbl BOOKPROV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKPROV_tab;
        }

        public BOOKPROV()
        {
            // Each lBegPos is the previous lEndPos plus 2. Provider has lMaxLen 11, one more than
            // its lPrec of 10, so its slot runs from 10 to 23. Order then ends at 31, and 31 plus
            // 2 gives lRecSize 33.
            BOOKPROV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // A composite key over BookDetail and Provider. Their slot widths of 10 and 13 add up
            // to lKeyLen 23. As the only entry it sits at position 0, which matches siPrimaryIdx.
            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName = "BOOKPROV", siIdxId = 1, szName = "BOOKPROV_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23,
                siColIdxId = new short[2] { 1, 2 }
            });
            BOOKPROV_idx = idxList;

            BOOKPROV_tab = new stHdrOO4Otbl()
            {
                szTableName = "BOOKPROV", siNumCol = 3, lRecSize = 33, lBufSize = 42, pColumn = BOOKPROV_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = BOOKPROV_idx
            };
        }
    }
}
