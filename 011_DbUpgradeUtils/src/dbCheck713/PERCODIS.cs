/*
 * Builds a fixed description of the PERCODIS table: eleven column layouts, two indexes and a table
 * record pointing at both, which GetTableDefn returns. The second index spans four columns of
 * mixed siType, and its key length is not ten per field as it is in the other keys shown.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PERCODIS
    {
        // member :< PERCODIS.cs > ===>>>  < PERCODIS > database table!!
        public List<stHdrOO4Ocol> PERCODIS_col{get; set;}
        public List<stHdrOO4Oindex> PERCODIS_idx{get; set;}
        public stHdrOO4Otbl PERCODIS_tab{get; set;} //< File table definition. >

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCODIS_tab;
        }

        public PERCODIS()
        {
            // PerCondDis occupies 0–8. Next come ProdType at 10–12, Provider at 14–25 and PerCond
            // at 27–34, each with lMaxLen one more than lPrec. After those, eight-byte columns run
            // from 36 to 104 in steps of 10.
            PERCODIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerCondDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 4, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Section", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Chart", siType = 2, lPrec = 5, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "SiteRestricted", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
            };
            // PERCODIS_PROVIDER keys on siColId 2, 3, 4 and 5 (ProdType, Provider, PerCond and
            // Section). siFldsInKey 4 matches that array, and its lKeyLen is 36 rather than ten
            // per field.
            PERCODIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERCODIS", siIdxId = 1, szName = "PERCODIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PERCODIS", siIdxId = 2, szName = "PERCODIS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 36, siColIdxId = new short[] { 2, 3, 4, 5 } },
            };

            // siPrimaryIdx 0 matches PERCODIS_PRIMARY being first in the list, unlike PERCDHIS,
            // where the primary index sits second. lRecSize 106 is 104 plus 2.
            PERCODIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PERCODIS",
                siNumCol = 11,
                lRecSize = 106,
                lBufSize = 154,
                pColumn = PERCODIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PERCODIS_idx,
            };
        }
    }
}
