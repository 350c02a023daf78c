/*
 * Defines the MUATTEST2 table layout with the same seven columns and five-part primary key as
 * MUATTEST; only the table and index names differ. The constructor assembles the column list, then
 * the index list, then a header that points at both, and GetTableDefn returns that header. Any
 * change to widths here leaves MUATTEST and MUATTEST3 untouched.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class MUATTEST2
    {
        public List<stHdrOO4Ocol> MUATTEST2_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST2_idx { get; set; }
        public stHdrOO4Otbl MUATTEST2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST2_tab;
        }

        public MUATTEST2()
        {
            MUATTEST2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column is 8 bytes, and each lBegPos is the previous lEndPos plus two,
                    // giving starts of 0, 10, 20 and so on up to 60.
                    siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // This composite unique key uses siColId values 1, 2, 3, 4 and 7. Its lKeyLen of 50 is
            // 5 × (8 + 2), so adding or dropping a key column means changing siFldsInKey, lKeyLen
            // and the array together.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "MUATTEST2",
                siIdxId = 1,
                szName = "MUATTEST2_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 50,
                siColIdxId = new Int16[] { 1, 2, 3, 4, 7 }
            });
            MUATTEST2_idx = idxList;

            // The header comes last so that pColumn and pIndex capture the lists already built.
            // lRecSize is 68 + 2 = 70, and siPrimaryIdx 0 points at the one index.
            MUATTEST2_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST2",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = MUATTEST2_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUATTEST2_idx
            };
        }
    }
}
