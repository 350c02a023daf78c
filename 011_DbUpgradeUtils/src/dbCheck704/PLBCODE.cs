/*
 * Builds a fixed description of the two-column PLBCODE table with a single primary index on Code.
 * The constructor creates the column list and index list before the header, so the header can
 * reference both, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PLBCODE
    {
        public List<stHdrOO4Ocol> PLBCODE_col { get; set; }
        public List<stHdrOO4Oindex> PLBCODE_idx { get; set; }
        public stHdrOO4Otbl PLBCODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PLBCODE_tab;
        }
        public PLBCODE()
        {
            // column definition
            PLBCODE_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "Code",
   siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
new stHdrOO4Ocol(){siColId = 2, szName = "Description",
   siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
            };


            // index definition
            List<stHdrOO4Oindex> rIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lMaxLen of 7 plus the two-position gap, which is also where
            // Description begins. siColIdxId holds siColId 1.
            rIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PLBCODE",
                siIdxId = 1,
                szName = "PLBCODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            });
            // The header's siPrimaryIdx of 0 matches this primary index's zero-based position in
            // the list. lRecSize 42 is Description's lEndPos of 40 plus two.
            PLBCODE_idx = rIdx;

            // table definition
            PLBCODE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PLBCODE",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = PLBCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLBCODE_idx,
            };
        }
    }
}
