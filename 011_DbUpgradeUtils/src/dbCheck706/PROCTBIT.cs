/*
 * Builds a fixed, in-memory description of the PROCTBIT table: four column entries, one primary
 * index over the first two columns, and a table header that points at both lists. Everything is
 * set up in the constructor, so a new instance is complete at once and GetTableDefn only hands
 * back the assembled header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PROCTBIT
    {
        public List<stHdrOO4Ocol> PROCTBIT_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBIT_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor, and it holds references to the same column and index
        /// lists. Replacing either list property afterwards leaves this header pointing at the old
        /// list.
        /// </summary>
        public stHdrOO4Otbl PROCTBIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBIT_tab;
        }

        public PROCTBIT()
        {
            // In every column lMaxLen equals lEndPos minus lBegPos. Each column starts two bytes
            // after the previous one ends: ProcTbl spans 0..8 and Item spans 10..18.
            PROCTBIT_col = new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol { siColId = 1,
                           szName = "ProcTbl",
                           siType = 2,
                           lPrec = 10,
                           lBegPos = 0,
                           lEndPos = 8,
                           lMaxLen = 8 } ,
                    new stHdrOO4Ocol { siColId = 2,
                           szName = "Item",
                           siType = 2,
                           lPrec = 10,
                           lBegPos = 10,
                           lEndPos = 18,
                           lMaxLen = 8 } ,
                    new stHdrOO4Ocol { siColId = 3,
                           szName = "ProcFrom",
                           siType = 96,
                           lPrec = 7,
                           lBegPos = 20,
                           lEndPos = 28,
                           lMaxLen = 8 } ,
                    new stHdrOO4Ocol { siColId = 4,
                           szName = "ProcTo",
                           siType = 96,
                           lPrec = 7,
                           lBegPos = 30,
                           lEndPos = 38,
                           lMaxLen = 8 }
            };
            // lKeyLen 20 is the two key columns at 8 bytes plus 2 each. It is also the lBegPos of
            // ProcFrom, the first column outside the key.
            PROCTBIT_idx = new List<stHdrOO4Oindex> {
                    new stHdrOO4Oindex { szTableName = "PROCTBIT" ,
                           siIdxId = 1 ,
                           szName = "PROCTBIT_PRIMARY" ,
                           siPrimary = 1 ,
                           siUnique = 1 ,
                           siFldsInKey = 2 ,
                           lKeyLen = 20,
                           siColIdxId = new short[] {1,2}
                        }
            };
            // lRecSize 40 is the end of ProcTo, 38, plus the same 2-byte gap.
            PROCTBIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCTBIT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 50,
                pColumn = PROCTBIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTBIT_idx
            };
        }
    }
}
