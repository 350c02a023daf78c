/*
 * Defines a three-column table as data objects, keyed uniquely on its first column. The
 * constructor fills the columns, then the index, then the header that counts them, and
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PERSUMM
    {
        public List<stHdrOO4Ocol> PERSUMM_col { get; set; }
        public List<stHdrOO4Oindex> PERSUMM_idx { get; set; }
        public stHdrOO4Otbl PERSUMM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PERSUMM_tab;

        public PERSUMM()
        {
            // PerSumm spans 0–7 with lMaxLen 7. Both siType 1 columns have lMaxLen lPrec + 1:
            // Description 30 → 31 at 9–40, and FunctionName 50 → 51 at 42–93, each starting two
            // past the previous end.
            PERSUMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { 
                    siColId = 1 , 
                    szName = "PerSumm" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 0 , 
                    lEndPos = 7 , 
                    lMaxLen = 7 
                },
                new stHdrOO4Ocol { 
                    siColId = 2 , 
                    szName = "Description" , 
                    siType = 1 , 
                    lPrec = 30 , 
                    lBegPos = 9 , 
                    lEndPos = 40 , 
                    lMaxLen = 31 
                },
                new stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "FunctionName" , 
                    siType = 1 , 
                    lPrec = 50 , 
                    lBegPos = 42 , 
                    lEndPos = 93 , 
                    lMaxLen = 51 
                }
            };

            PERSUMM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { 
                    // lKeyLen 9 is PerSumm's lMaxLen of 7 plus 2.
                    szTableName = "PERSUMM", 
                    siIdxId = 1, 
                    szName = "PERSUMM_PRIMARY", 
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 95 is FunctionName's end, 93, plus 2. lBufSize 102 is not derived from the
            // columns. siPrimaryIdx 0 points at the single index.
            PERSUMM_tab = new stHdrOO4Otbl
            {
                szTableName = "PERSUMM",
                siNumCol = (short)PERSUMM_col.Count,
                lRecSize = 95,
                lBufSize = 102,
                pColumn = PERSUMM_col,
                siNumIdx = (short)PERSUMM_idx.Count,
                siPrimaryIdx = 0,
                pIndex = PERSUMM_idx
            };
        }
    }
}
