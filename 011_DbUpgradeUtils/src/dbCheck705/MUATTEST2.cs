/*
 * Builds the description of the table named MUATTEST2, whose seven columns, composite primary key
 * and row size match MUATTEST exactly; only the table and index names differ. The constructor
 * fills the column and index lists before the header that references them, and GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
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
                            // All seven entries are type 2 with lMaxLen 8, so each begins 10 bytes
                            // after the last. lPrec differs (10 for User, 5 for the rest) without
                            // changing the span.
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
            MUATTEST2_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siFldsInKey 5 must equal the length of siColIdxId. The ids 1, 2, 3, 4 and 7
                    // refer to siColId, so 7 is SubMeasure, not a list index. lKeyLen is 5 × (8 +
                    // 2) = 50.
                    szTableName = "MUATTEST2", siIdxId=1, szName="MUATTEST2_PK", siPrimary=1, siUnique=1, siFldsInKey=5, lKeyLen=50, siColIdxId = new short[] { 1, 2, 3, 4, 7}
                }
            };
            // szTableName repeats the name given in the index entry. siPrimaryIdx 0 points at the
            // only index, and lRecSize 70 = 68 + 2.
            MUATTEST2_tab  = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST2", siNumCol=7, lRecSize=70, lBufSize=106, pColumn=MUATTEST2_col, siNumIdx=1, siPrimaryIdx=0, pIndex=MUATTEST2_idx
            };
        }
    }

}
