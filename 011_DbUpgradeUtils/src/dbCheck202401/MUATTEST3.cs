/*
 * Defines the MUATTEST3 table's layout in memory, identical to MUATTEST and MUATTEST2 apart from
 * its names: the constructor fills the column and index lists and then a table record that
 * references them, and GetTableDefn simply returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MUATTEST3
    {
        public List<stHdrOO4Ocol> MUATTEST3_col { get; set; } 
        public List<stHdrOO4Oindex> MUATTEST3_idx { get; set; } 
        public stHdrOO4Otbl MUATTEST3_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST3_tab;

        }
        public MUATTEST3()
        {
            MUATTEST3_col = new List<stHdrOO4Ocol>(7);
            // lPrec differs (10 here, 5 for the rest), but every column is stored in 8 bytes, and
            // each one begins two past the previous lEndPos.
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "User", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Year", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Core", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 });
            MUATTEST3_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 });

            MUATTEST3_idx = new List<stHdrOO4Oindex>(1);
            // The unique primary key covers User, Year, Measure, Core and SubMeasure; lKeyLen 50
            // is five times lMaxLen 8 plus 2.
            MUATTEST3_idx.Add(new stHdrOO4Oindex { szTableName = "MUATTEST3", siIdxId = 1, szName = "MUATTEST3_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] {1, 2, 3, 4, 7}});

            // lRecSize 70 is the last lEndPos 68 plus 2; the counts here are literals, so adding a
            // column means updating siNumCol and lRecSize too.
            MUATTEST3_tab = new stHdrOO4Otbl { szTableName = "MUATTEST3", siNumCol = 7, lRecSize = 70, lBufSize = 70+36, pColumn = MUATTEST3_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUATTEST3_idx };


        }

    }

}
