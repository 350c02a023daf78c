/*
 * Describes the IDEALTMP record layout: a 7-byte IdealTmp key column and a 31-byte Description,
 * with a primary index on IdealTmp. GetTableDefn returns the header built from both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class IDEALTMP
    {
        public List<stHdrOO4Ocol> IDEALTMP_col { get; set; }

        public List<stHdrOO4Oindex> IDEALTMP_idx { get; set; }

        public stHdrOO4Otbl IDEALTMP_tab { get; set; }
    
        /// <summary>
        /// Returns IDEALTMP_tab as currently set.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALTMP_tab;
        }

        public IDEALTMP()
        {
            // Both columns are siType 96 with lMaxLen one above lPrec: 6 + 1 = 7 and 30 + 1 = 31.
            IDEALTMP_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "IdealTmp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
            };

            // lKeyLen 9 is IdealTmp's lMaxLen 7 plus the 2-byte gap.
            IDEALTMP_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() { szTableName = "IDEALTMP", siIdxId = 1, szName = "IDEALTMP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}}
            };

            // lRecSize 42 is Description's lEndPos 40 plus 2.
            IDEALTMP_tab = new stHdrOO4Otbl() { szTableName = "IDEALTMP", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = IDEALTMP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = IDEALTMP_idx};
        }
    }
}
