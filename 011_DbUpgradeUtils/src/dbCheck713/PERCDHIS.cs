/*
 * Builds a fixed description of the PERCDHIS table: twelve column layouts, two indexes and a table
 * record pointing at both, returned by GetTableDefn. Its columns match those of PERCODIS in name,
 * siType and lPrec, with an extra leading PerCdHis column that shifts every later offset by 10.
 * Its second column, PerCondDis, carries its own index.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PERCDHIS
    {
        // member :< PERCDHIS.cs > ===>>>  < PERCDHIS > database table!!
        public List<stHdrOO4Ocol> PERCDHIS_col{get; set;}
        public List<stHdrOO4Oindex> PERCDHIS_idx{get; set;}
        public stHdrOO4Otbl PERCDHIS_tab{get; set;} //< File table definition. >

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCDHIS_tab;
        }

        public PERCDHIS()
        {
            // The three siType 96 columns have lMaxLen one more than lPrec (1, 10 and 6 give 2, 11
            // and 7), which breaks the ten-byte stride: ProdType is 20–22, Provider is 24–35,
            // PerCond is 37–44, and Section resumes at 46.
            PERCDHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerCdHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PerCondDis", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 24, lEndPos = 35, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 5, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName = "Section", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Color", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Chart", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "SiteRestricted", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
            };
            // The primary index is listed second, with siIdxId 2, while the non-unique PERCONDDIS
            // index on column 2 comes first.
            PERCDHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERCDHIS", siIdxId = 1, szName = "PERCDHIS_PERCONDDIS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "PERCDHIS", siIdxId = 2, szName = "PERCDHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // siPrimaryIdx 1 is the zero-based position of PERCDHIS_PRIMARY in the list above.
            // lRecSize 116 is SiteRestricted's end, 114, plus 2.
            PERCDHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PERCDHIS",
                siNumCol = 12,
                lRecSize = 116,
                lBufSize = 170,
                pColumn = PERCDHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PERCDHIS_idx,
            };
        }
    }
}
