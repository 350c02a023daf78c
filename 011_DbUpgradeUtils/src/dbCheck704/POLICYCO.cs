/*
 * Builds the description of the three-column POLICYCO table with a single primary index on
 * GovPolicy. The constructor creates the columns, then the index, then a header that references
 * both lists and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class POLICYCO
    {
        public List<stHdrOO4Ocol> POLICYCO_col { get; set; }
        public List<stHdrOO4Oindex> POLICYCO_idx { get; set; }
        public stHdrOO4Otbl POLICYCO_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLICYCO_tab;
        }
        /// <summary>
        /// Description uses siType 96 with lPrec 30 and lMaxLen 31, one more than its precision,
        /// just as the six-wide GovPolicy takes 7. Type is a type-2 column spanning 9 to 17.
        /// </summary>
        public POLICYCO()
        {
            // column definition
            POLICYCO_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "GovPolicy",
   siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
new stHdrOO4Ocol(){siColId = 2, szName = "Type",
   siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 3, szName = "Description",
   siType=96, lPrec=30, lBegPos=19, lEndPos=50, lMaxLen=31 },
            };


            // index definition
            List<stHdrOO4Oindex> rIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is GovPolicy's lMaxLen of 7 plus the two-position gap, which is also
            // Type's lBegPos.
            rIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLICYCO",
                siIdxId = 1,
                szName = "POLICYCO_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            });
            // lRecSize 52 is Description's lEndPos of 50 plus two, and siNumCol 3 and siNumIdx 1
            // repeat the counts of the two lists.
            POLICYCO_idx = rIdx;

            // table definition
            POLICYCO_tab = new stHdrOO4Otbl()
            {
                szTableName = "POLICYCO",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = POLICYCO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = POLICYCO_idx,
            };
        }
    }
}
