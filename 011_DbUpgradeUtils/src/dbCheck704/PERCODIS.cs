/*
 * Sets out the PERCODIS layout with eleven columns and two indexes, the primary one added first.
 * Its columns match those of PERCDHIS from PerCondDis onward, with every offset ten bytes lower
 * because the leading PerCdHis column is absent. The record size is therefore 106 instead of 116.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704 {
    public class PERCODIS {
        public List<stHdrOO4Ocol> PERCODIS_col { get; set; }
        public List<stHdrOO4Oindex> PERCODIS_idx { get; set; }
        public stHdrOO4Otbl PERCODIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PERCODIS_tab; }

        public PERCODIS() {
            // For the siType 96 columns, lMaxLen is lPrec plus one: ProdType goes from 1 to 2,
            // Provider from 10 to 11 and PerCond from 6 to 7.
            PERCODIS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PerCondDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }
                , new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 }
                , new stHdrOO4Ocol { siColId = 4, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 }
                , new stHdrOO4Ocol { siColId = 5, szName = "Section", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 8, szName = "Chart", siType = 2, lPrec = 5, lBegPos = 66, lEndPos = 74, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 11, szName = "SiteRestricted", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> PERCODIS_indexes = new List<stHdrOO4Oindex>();
            PERCODIS_indexes.Add(new stHdrOO4Oindex { szTableName = "PERCODIS", siIdxId = 1, szName = "PERCODIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siColIdxId names key columns by siColId, so 2 through 5 are ProdType, Provider,
            // PerCond and Section. lKeyLen is the sum of lMaxLen plus two over those columns: 2+2,
            // 11+2, 7+2 and 8+2 give 36.
            PERCODIS_indexes.Add(new stHdrOO4Oindex { szTableName = "PERCODIS", siIdxId = 2, szName = "PERCODIS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 36, siColIdxId = new short[] { 2, 3, 4, 5 } });

            PERCODIS_idx = PERCODIS_indexes;

            // siPrimaryIdx is 0 because PERCODIS_PRIMARY is the first entry added to the index
            // list.
            PERCODIS_tab = new stHdrOO4Otbl() { szTableName = "PERCODIS", siNumCol = 11, lRecSize = 106, lBufSize = 154, pColumn = PERCODIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PERCODIS_idx };
        }
    }
}
