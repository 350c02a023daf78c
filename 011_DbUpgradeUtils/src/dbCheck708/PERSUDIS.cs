/*
 * Describes the PERSUDIS table as data: seven columns, a unique primary index on PerSummDis, and a
 * non-unique index over ProdType, Provider and PerSumm. All of these are gathered into one table
 * record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PERSUDIS
    {
        public List<stHdrOO4Ocol> PERSUDIS_col { get; set; }
        public List<stHdrOO4Oindex> PERSUDIS_idx { get; set; }
        public stHdrOO4Otbl PERSUDIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSUDIS_tab;
        }


        public PERSUDIS()
        {
            // lMaxLen is lPrec plus 1 for the 0x60 columns; for example, Provider with lPrec 10
            // spans 14 to 25. The 0x2 columns take 8 positions whatever their lPrec.
            PERSUDIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerSummDis", siType = 0x2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 0x60, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 0x60, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 4, szName = "PerSumm", siType = 0x60, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Order", siType = 0x2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 0x2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 0x2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },



            };
            // lKeyLen for PERSUDIS_PROVIDER is 26, matching lPrec plus 3 for each 0x60 key column:
            // 4 + 13 + 9. siFldsInKey equals the length of siColIdxId.
            PERSUDIS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex { szTableName = "PERSUDIS", siIdxId = 1, szName = "PERSUDIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
                new stHdrOO4Oindex { szTableName = "PERSUDIS", siIdxId = 2, szName = "PERSUDIS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 26, siColIdxId = new short[]{ 2, 3, 4 } }

           };
            // siNumCol 7 and siNumIdx 2 equal the list counts. lRecSize 66 is Audit's lEndPos of
            // 64 plus 2.
            PERSUDIS_tab = new stHdrOO4Otbl { szTableName = "PERSUDIS",  siNumCol = 7, lRecSize = 66, lBufSize = 90, pColumn = PERSUDIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PERSUDIS_idx };
        }
    }
}
