/*
 * Builds a fixed description of the six-column PLREASON table with one primary index on Code. The
 * constructor fills the column and index lists before the header so the header can reference both,
 * and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PLREASON
    {
        public List<stHdrOO4Ocol> PLREASON_col { get; set; }
        public List<stHdrOO4Oindex> PLREASON_idx { get; set; }
        public stHdrOO4Otbl PLREASON_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PLREASON_tab;
        }
        /// <summary>
        /// Text columns with lPrec 6 take lMaxLen 7, and type-2 columns take 8. Each column starts
        /// two past the previous lEndPos, so AdjustType begins at 42 after Description ends at 40.
        /// </summary>
        public PLREASON()
        {
            // column definition
            PLREASON_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "Code",
   siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
new stHdrOO4Ocol(){siColId = 2, szName = "Description",
   siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
new stHdrOO4Ocol(){siColId = 3, szName = "AdjustType",
   siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8 },
new stHdrOO4Ocol(){siColId = 4, szName = "AdjustDB",
   siType=96, lPrec=6, lBegPos=52, lEndPos=59, lMaxLen=7 },
new stHdrOO4Ocol(){siColId = 5, szName = "AdjustCR",
   siType=96, lPrec=6, lBegPos=61, lEndPos=68, lMaxLen=7 },
new stHdrOO4Ocol(){siColId = 6, szName = "Inactive",
   siType=2, lPrec=5, lBegPos=70, lEndPos=78, lMaxLen=8 },
            };


            // index definition
            List<stHdrOO4Oindex> rIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 equals Code's lMaxLen of 7 plus 2, matching the gap before Description at
            // position 9.
            rIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PLREASON",
                siIdxId = 1,
                szName = "PLREASON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            });
            // lRecSize 80 is Inactive's lEndPos of 78 plus two. siPrimaryIdx 0 is this single
            // index's position in the list, and siNumCol 6 and siNumIdx 1 repeat the list counts.
            PLREASON_idx = rIdx;

            // table definition
            PLREASON_tab = new stHdrOO4Otbl()
            {
                szTableName = "PLREASON",
                siNumCol = 6,
                lRecSize = 80,
                lBufSize = 98,
                pColumn = PLREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLREASON_idx,
            };
        }
    }
}
