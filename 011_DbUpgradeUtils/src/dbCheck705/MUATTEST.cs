/*
 * Describes the table named MUATTEST as seven type-2 columns with 8-byte spans, one composite
 * primary index, and a header over both. All three are built in the constructor, and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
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
            MUATTEST_col = new List<stHdrOO4Ocol>
                {
                     new stHdrOO4Ocol
                        {
                            // Every column here has lMaxLen 8 and the spans step by 10 (8 bytes
                            // plus 2), so column n starts at (n - 1) × 10. SubMeasure, the
                            // seventh, starts at 60.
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
            MUATTEST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key skips Attest and Exclusion: { 1, 2, 3, 4, 7 } are the siColId values
                    // of User, Year, Measure, Core and SubMeasure. lKeyLen 50 is five key columns
                    // at 8 + 2 bytes each.
                    szTableName = "MUATTEST", siIdxId=1, szName="MUATTEST_PK", siPrimary=1, siUnique=1, siFldsInKey=5, lKeyLen=50, siColIdxId = new short[] { 1, 2, 3, 4, 7}
                }
            };
            // With a single index, siPrimaryIdx is 0, its position in the list. lRecSize 70 is
            // SubMeasure's lEndPos 68 plus 2.
            MUATTEST_tab  = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST", siNumCol=7, lRecSize=70, lBufSize=106, pColumn=MUATTEST_col, siNumIdx=1, siPrimaryIdx=0, pIndex=MUATTEST_idx
            };
        }
    }

}
