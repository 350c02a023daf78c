/*
 * Describes a three-column table keyed uniquely on its first column, Fee. The constructor fills
 * the column list, then the one-entry index list, then a table record that refers to both and
 * carries counts and sizes. GetTableDefn hands that record out.
 */
namespace DbUpgradeUtils.dbCheck705 
{
    using System.Collections.Generic;
    using dbCheckShared;

    public class FEESCHED
    {
        public List<stHdrOO4Ocol> FEESCHED_col { get; set; }
        public List<stHdrOO4Oindex> FEESCHED_idx { get; set; }
        public stHdrOO4Otbl FEESCHED_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FEESCHED_tab;
        }
        
        public FEESCHED()
        {
            // Each column spans lBegPos to lEndPos, and lMaxLen is the difference between them.
            // The next column starts two past the previous end: Fee ends at 7 and Description
            // starts at 9.
            FEESCHED_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "Fee",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31,
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8,
            }
            };
            FEESCHED_idx = new List<stHdrOO4Oindex>{new stHdrOO4Oindex
            {
                szTableName = "FEESCHED",
                siIdxId = 1,
                szName = "FEESCHED_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] {1},
            }
            };
            // Assigned last because it reads both lists. Built any earlier, pColumn and pIndex
            // would be null. lRecSize 52 is the last column's end, 50, plus 2.
            FEESCHED_tab = new stHdrOO4Otbl
            {
                szTableName = "FEESCHED",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = FEESCHED_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FEESCHED_idx
            };
        }
    }
}
