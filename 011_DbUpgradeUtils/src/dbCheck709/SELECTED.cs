/*
 * Defines the SELECTED table in memory as three column entries, one two-column primary index and a
 * table entry that references them. All of these are set up in the constructor and returned by
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class SELECTED
    {
        public List<stHdrOO4Ocol> SELECTED_col { get; set; }
        public List<stHdrOO4Oindex> SELECTED_idx { get; set; }
        public stHdrOO4Otbl SELECTED_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SELECTED_tab;
        }
        public SELECTED()
        {
            SELECTED_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Held", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };
            // lKeyLen 20 is the sum of lMaxLen + 2 over the key columns User and Patient: (8 + 2)
            // + (8 + 2). siColIdxId lists siColId values, which count from 1.
            SELECTED_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName = "SELECTED",
                    siIdxId = 1,
                    szName = "SELECTED_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {1,2},
                },};
            // siNumCol and siNumIdx repeat the list counts, 3 and 1, and must change with the
            // lists. siPrimaryIdx 0 lines up with the first index entry.
            SELECTED_tab = new stHdrOO4Otbl()
            {
                szTableName = "SELECTED",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = SELECTED_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SELECTED_idx,
            };
        }
    }
}
