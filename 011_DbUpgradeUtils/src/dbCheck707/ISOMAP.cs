/*
 * Holds the fixed layout of the two-column ISOMAP table as data, with one primary-key index and a
 * header that GetTableDefn returns. Unlike the integer-keyed tables in this document, both of its
 * columns use siType 96.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ISOMAP
    {
        public List<stHdrOO4Ocol>
            ISOMAP_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex>
            ISOMAP_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl
            ISOMAP_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISOMAP_tab;
        }

        public ISOMAP()
        {
            ISOMAP_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // For these siType 96 columns lMaxLen is lPrec plus one: ISO639_2B has 3 and 4
                    // and spans 0 to 4, and ISO639_1 has 2 and 3 and spans 6 to 9 after the 2-byte
                    // gap.
                    siColId = 1,
                    szName = "ISO639_2B",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 0,
                    lEndPos = 4,
                    lMaxLen = 4},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "ISO639_1",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 6,
                    lEndPos = 9,
                    lMaxLen = 3}
            };
            ISOMAP_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {
                    // Keys on ISO639_2B, so lKeyLen is 6, that column's lMaxLen 4 plus 2, rather
                    // than the 10 an 8-byte key gets.
                    szTableName = "ISOMAP",
                    siIdxId = 1,
                    szName = "ISOMAP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 6,
                    siColIdxId = new short[] {
                        1
                    }
                }
            };
            // lRecSize 11 is ISO639_1's lEndPos 9 plus 2, and siNumCol 2 matches the length of the
            // column list.
            ISOMAP_tab = new stHdrOO4Otbl()
            {
                szTableName = "ISOMAP",
                siNumCol = 2,
                lRecSize = 11,
                lBufSize = 14,
                pColumn = ISOMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISOMAP_idx
            };
        }
    }
}
