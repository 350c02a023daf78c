/*
 * Builds in memory the layout of the MUATTEST table: seven short-typed columns, one unique
 * primary-key index over five of them, and a table record pointing at both lists, which
 * GetTableDefn returns once the constructor has run.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MUATTEST
    {
        public List<stHdrOO4Ocol> MUATTEST_col { get; set; } 
        public List<stHdrOO4Oindex> MUATTEST_idx { get; set; } 
        public stHdrOO4Otbl MUATTEST_tab { get; set; } 


        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST_tab;

        }
        public MUATTEST()
        {
            MUATTEST_col = new List<stHdrOO4Ocol>(7);
            // Each column starts two past the previous lEndPos, and lMaxLen is lEndPos minus
            // lBegPos; Year runs 10 to 18, so its length is 8.
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "User", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Year", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Core", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 });
            MUATTEST_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 });

            MUATTEST_idx = new List<stHdrOO4Oindex>(1);
            // Key columns are siColId 1, 2, 3, 4 and 7, skipping Attest and Exclusion; lKeyLen 50
            // is five columns of lMaxLen 8 plus 2 each.
            MUATTEST_idx.Add(new stHdrOO4Oindex { szTableName = "MUATTEST", siIdxId = 1, szName = "MUATTEST_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] {1, 2, 3, 4, 7}});

            // lRecSize 70 is the last lEndPos 68 plus 2; siNumCol and siNumIdx are literals and
            // must be kept equal to the list counts.
            MUATTEST_tab = new stHdrOO4Otbl { szTableName = "MUATTEST", siNumCol = 7, lRecSize = 70, lBufSize = 70+36, pColumn = MUATTEST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUATTEST_idx };


        }

    }

}
