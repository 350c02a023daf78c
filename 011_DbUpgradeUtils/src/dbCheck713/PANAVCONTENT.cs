/*
 * Builds a fixed description of the PANAVCONTENT table: five columns ending in a 484-byte siType
 * 112 entry, a primary index on the first column, and a header. The constructor assigns all of it,
 * and GetTableDefn returns the header. Offsets follow the two-byte step from each end to the next
 * start.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PANAVCONTENT
    {
        /// <summary>
        /// Column entries whose offsets chain in list order.
        /// </summary>
        public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; }
        public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; }
        public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }

        /// <summary>
        /// Returns whatever PANAVCONTENT_tab currently holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PANAVCONTENT_tab;
        }
        public PANAVCONTENT()
        {
            // PANAVCONTENTNAME is lPrec 50 + 1 = 51 wide (20–71). The final PANAVCONTENT entry
            // spans 83 to 567, 484 bytes, with lPrec 1. The siType 2 entries are 8 wide.
            PANAVCONTENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Ids start at 1 and are what siColIdxId refers to.
                    siColId = 1,
                    szName = "PANAVCONTENTID",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PANAVID_FK",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PANAVCONTENTNAME",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 20,
                    lEndPos = 71,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PANAVCONTENTTYPE",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen =8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "PANAVCONTENT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 83,
                    lEndPos = 567,
                    lMaxLen = 484
                }
            };
            // lKeyLen 10 is the key column's lMaxLen 8 plus 2.
            PANAVCONTENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "PANAVCONTENT",
                    siIdxId = 1,
                    szName = "PANAVCONTENT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
            };
            // lRecSize 569 is the last lEndPos 567 plus 2. Built after both lists so pColumn and
            // pIndex are set, and siNumCol 5 equals the column count.
            PANAVCONTENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PANAVCONTENT",
                siNumCol = 5,
                lRecSize = 569,
                lBufSize = 590,
                pColumn = PANAVCONTENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PANAVCONTENT_idx
            };
        }
    }
}
