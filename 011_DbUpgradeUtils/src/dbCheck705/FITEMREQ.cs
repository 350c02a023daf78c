/*
 * Defines the FITEMREQ table in memory as three columns, a two-column non-unique index and a
 * one-column primary index. All of them are gathered into the record that GetTableDefn returns,
 * which shares its column and index lists with FITEMREQ_col and FITEMREQ_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class FITEMREQ
    {
        public List<stHdrOO4Ocol> FITEMREQ_col { get; set; }
        public List<stHdrOO4Oindex> FITEMREQ_idx { get; set; }
        public stHdrOO4Otbl FITEMREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FITEMREQ_tab;
        }

        public FITEMREQ()
        {
            // FStatus ends at 27 because its lMaxLen of 7 is one more than its lPrec of 6, unlike
            // the two siType 2 columns, which take 8.
            FITEMREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "FItemReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex firstIndex = new stHdrOO4Oindex();
            firstIndex.szTableName = "FITEMREQ";
            firstIndex.siIdxId = 1;
            firstIndex.szName = "FITEMREQ_FITEMFSTATUS";
            firstIndex.siPrimary = 0;
            firstIndex.siUnique = 0;
            firstIndex.siFldsInKey = 2;
            // 19 is 10 for FItem (siType 2) plus 9 for FStatus, which is its lPrec 6 plus 3,
            // following the rule the other siType 96 keys here use.
            firstIndex.lKeyLen = 19;
            firstIndex.siColIdxId = new short[]{2, 3};
            indexList.Add(firstIndex);


            stHdrOO4Oindex secondIndex = new stHdrOO4Oindex();
            secondIndex.szTableName = "FITEMREQ";
            secondIndex.siIdxId = 2;
            secondIndex.szName = "FITEMREQ_PRIMARY";
            secondIndex.siPrimary = 1;
            secondIndex.siUnique = 1;
            secondIndex.siFldsInKey = 1;
            secondIndex.lKeyLen = 10;
            secondIndex.siColIdxId = new short[]{1};
            indexList.Add(secondIndex);
            FITEMREQ_idx = indexList;
            // siPrimaryIdx 1 points at FITEMREQ_PRIMARY, the second entry added. lRecSize 29 is
            // FStatus's lEndPos, 27, plus 2.
            FITEMREQ_tab = new stHdrOO4Otbl { szTableName = "FITEMREQ", siNumCol = 3, lRecSize = 29, lBufSize = 38, pColumn = FITEMREQ_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMREQ_idx };
        }
    }

}
