/*
 * Produces the table description for MUATTEST3, identical in columns, spans and primary key to
 * MUATTEST and MUATTEST2 but under its own names. The column and index lists come first so the
 * header initializer can reference them. GetTableDefn returns that header to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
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
            MUATTEST3_col = new List<stHdrOO4Ocol>
                {
                     new stHdrOO4Ocol
                        {
                            // User's span of 0 to 8 sets the pattern for the rest: lEndPos =
                            // lBegPos + 8 and the next lBegPos = lEndPos + 2, ending with
                            // SubMeasure at 60 to 68.
                            siColId = 1, szName ="User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 2, szName ="Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 3, szName ="Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 4, szName ="Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 5, szName ="Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 6, szName ="Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 7, szName ="SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8
                        }
        };
            MUATTEST3_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // A single unique primary key covers five of the seven columns, named by
                    // siColId; Attest (5) and Exclusion (6) are left out. Each key part counts
                    // lMaxLen 8 plus 2, giving lKeyLen 50.
                    szTableName = "MUATTEST3", siIdxId=1, szName="MUATTEST3_PK", siPrimary=1, siUnique=1, siFldsInKey=5, lKeyLen=50, siColIdxId = new short[] { 1, 2, 3, 4, 7}
                }
            };
            // siNumCol 7 and siNumIdx 1 restate the list counts. lRecSize 70 is the last lEndPos
            // 68 plus 2, and lBufSize 106 is not derived here.
            MUATTEST3_tab  = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST3", siNumCol=7, lRecSize=70, lBufSize=106, pColumn=MUATTEST3_col, siNumIdx=1, siPrimaryIdx=0, pIndex=MUATTEST3_idx
            };
        }
    }

}
