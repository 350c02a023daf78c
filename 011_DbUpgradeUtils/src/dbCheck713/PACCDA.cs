/*
 * Builds a fixed description of the PACCDA table: five columns, a primary index on the first, and
 * a header tying them together. The constructor fills everything, and GetTableDefn returns the
 * header. All five columns are 8 bytes wide, so their spans step evenly by ten.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PACCDA
    {
        /// <summary>
        /// Column entries in siColId order; offsets are chained from one entry to the next.
        /// </summary>
        public List<stHdrOO4Ocol> PACCDA_col { get; set; }
        public List<stHdrOO4Oindex> PACCDA_idx { get; set; }
        public stHdrOO4Otbl PACCDA_tab { get; set; }

        /// <summary>
        /// Returns the header held in PACCDA_tab, whatever it currently is.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PACCDA_tab;
        }
        public PACCDA()
        {
            // Every entry is 8 wide, both the siType 2 ones and the siType 12 Date entry with
            // lPrec 1. With the two-byte step between columns, spans begin at 0, 10, 20, 30 and
            // 40.
            PACCDA_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Ids start at 1; the index refers to this id.
                    siColId = 1,
                    szName="PaccdaId",
                    siType=2,
                    lPrec=5,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName="Patient",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName="Date",
                    siType=12,
                    lPrec=1,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName="User",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName="ActionType",
                    siType=2,
                    lPrec=5,
                    lBegPos=40,
                    lEndPos=48,
                    lMaxLen=8
                },
            };
            // lKeyLen 10 is PaccdaId's lMaxLen 8 plus 2.
            PACCDA_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName="PACCDA",
                    siIdxId=1,
                    szName="PACCDA_PK",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[] {1}
                },
            };
            // Set last so pColumn and pIndex take the lists already built. lRecSize 50 is
            // ActionType's lEndPos 48 plus 2, and siNumCol 5 equals the column count. siPrimaryIdx
            // 0 matches the index's position in pIndex.
            PACCDA_tab = new stHdrOO4Otbl
            {
                szTableName = "PACCDA",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PACCDA_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PACCDA_idx
            };
        }
    }
}
