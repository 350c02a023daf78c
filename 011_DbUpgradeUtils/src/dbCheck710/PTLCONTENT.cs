/*
 * Describes the two-column PTLCONTENT table, with one index and a header built in the constructor
 * and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTLCONTENT
    {
        #region Structures

        // hdrOO4O_col[]
        public List<stHdrOO4Ocol> PTLCONTENT_col { get; set; }

        // hdrOO4O_index[]
        public List<stHdrOO4Oindex> PTLCONTENT_idx { get; set; }

        // hdrOO4O_table
        public stHdrOO4Otbl PTLCONTENT_tab { get; set; }
        #endregion //Structures

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLCONTENT_tab;
        }

        public PTLCONTENT()
        {
            // CONTENT is type 114 with lPrec 1, yet it gets a fixed 484-byte slot from 10 to 494.
            PTLCONTENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // PtLetter

                new stHdrOO4Ocol() { siColId = 2, szName = @"CONTENT", siType = 114, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 }, // CONTENT
            };

            PTLCONTENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = @"PTLCONTENT", siIdxId = 1, szName = @"PTLETTER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 
            };

            // lRecSize 496 is 494 plus the 2-byte gap. siPrimaryIdx is 0 because the only index,
            // PTLETTER_PRIMARY on PtLetter (1), is first in the list.
            PTLCONTENT_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTLCONTENT",
                siNumCol = 2,
                lRecSize = 496,
                lBufSize = 502,
                pColumn = PTLCONTENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTLCONTENT_idx
            };
        }
    }
}
