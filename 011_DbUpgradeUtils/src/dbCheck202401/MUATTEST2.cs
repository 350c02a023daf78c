/*
 * Builds in memory the layout of the MUATTEST2 table, column for column the same as MUATTEST with
 * only the table and index names changed: seven short-typed columns, a unique primary key over
 * five of them, and a table record that GetTableDefn returns after construction.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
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
            MUATTEST2_col = new List<stHdrOO4Ocol>(7);
            // Columns are spaced two apart: each lBegPos is the previous lEndPos plus 2, and
            // lMaxLen is lEndPos minus lBegPos, e.g. User 0 to 8 gives 8.
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "User", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Year", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Core", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 });
            MUATTEST2_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 });

            MUATTEST2_idx = new List<stHdrOO4Oindex>(1);
            // lKeyLen 50 sums lMaxLen plus 2 over the five key columns 1, 2, 3, 4 and 7.
            MUATTEST2_idx.Add(new stHdrOO4Oindex { szTableName = "MUATTEST2", siIdxId = 1, szName = "MUATTEST2_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] {1, 2, 3, 4, 7}});

            // lRecSize 70 is the final lEndPos 68 plus 2; siPrimaryIdx 0 lines up with the one
            // entry in pIndex, which is flagged siPrimary.
            MUATTEST2_tab = new stHdrOO4Otbl { szTableName = "MUATTEST2", siNumCol = 7, lRecSize = 70, lBufSize = 70+36, pColumn = MUATTEST2_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUATTEST2_idx };
        }

    }

}
