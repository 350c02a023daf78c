/*
 * Describes the PERMEIT table as literal schema data: four columns of one type, one composite
 * primary index, and a table record that wraps both lists. All of it is set up in the constructor
 * and returned unchanged by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERMEIT
    {
        public List<stHdrOO4Ocol> PERMEIT_col { get; set; }

        public List<stHdrOO4Oindex> PERMEIT_idx { get; set; }

        public stHdrOO4Otbl PERMEIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERMEIT_tab;
        }

        /// <summary>
        /// All four columns take 8 bytes with a 2-byte gap after each. They start at 0, 10, 20 and
        /// 30, and the record size is 38 + 2 = 40.
        /// </summary>
        public PERMEIT()
        {
            // Note: this was seperated out only to facilitate copy & paste into this C#.
            // PERMEIT_col - for PERMEIT
            PERMEIT_col = new List<stHdrOO4Ocol>
            {
                        new stHdrOO4Ocol() { siColId = 1, szName = "PerMeth", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 2, szName = "Order", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 3, szName = "Cell", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 4, szName = "LeftRight", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8, },
            };

            // PERMEIT_idx - for PERMEIT
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // The key spans columns 1 and 2, PerMeth then Order, and siFldsInKey equals the array
            // length. Each type-2 column adds 10 to lKeyLen even when its lPrec is 5, which gives
            // 20.
            idxLst.Add(new stHdrOO4Oindex() { szTableName = "PERMEIT", siIdxId = 1, szName = "PERMEIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            PERMEIT_idx = idxLst;

            // PERMEIT_tab - for PERMEIT
            PERMEIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PERMEIT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PERMEIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERMEIT_idx,
            };
        }
    }
}
