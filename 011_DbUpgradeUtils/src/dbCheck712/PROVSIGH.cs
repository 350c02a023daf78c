/*
 * Lays out the PROVSIGH table in its constructor: seven columns, two indexes and a header that
 * references both lists. After the first two columns come the PROVSIG columns in the same order,
 * each shifted 20 bytes by the leading ProvSigH and HistoryType entries; for example, Provider
 * moves from 0..11 to 20..31. The lists are built before the header, and GetTableDefn returns that
 * single header instance.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROVSIGH 
    {
        /// <summary>
        /// Column entries are numbered 1 to 7 by siColId; the index entries below name columns by
        /// these numbers.
        /// </summary>
        public List<stHdrOO4Ocol> PROVSIGH_col { get; set; }
        public List<stHdrOO4Oindex> PROVSIGH_idx { get; set; }
        public stHdrOO4Otbl PROVSIGH_tab { get; set; }

        /// <summary>
        /// Returns the header object, shared rather than copied.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVSIGH_tab;
        }

        public PROVSIGH()
        {
            PROVSIGH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Two 8-byte columns come first, at 0..8 and 10..18, which is why every later
                    // column starts 20 bytes beyond its PROVSIG position.
                    siColId = 1,
                    szName = "ProvSigH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 31,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "SIGNATURE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 33,
                    lEndPos = 517,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 519,
                    lEndPos = 527,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 529,
                    lEndPos = 537,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 539,
                    lEndPos = 547,
                    lMaxLen = 8
                }
            };
            PROVSIGH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // There are two indexes. The first is the unique primary key on column 1,
                    // ProvSigH, with lKeyLen 8 + 2 = 10. The second is a key on column 3,
                    // Provider, marked non-unique by siUnique 0, with lKeyLen 11 + 2 = 13.
                    szTableName = "PROVSIGH",
                    siIdxId = 1,
                    szName = "PROVSIGH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1,
                    }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PROVSIGH",
                    siIdxId = 2,
                    szName = "PROVSIGH_PROVIDERKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 13,
                    siColIdxId = new short[]
                    {
                        3,
                    }
                },
            };
            // siNumIdx 2 matches the two index entries, and siPrimaryIdx 0 selects the first, the
            // primary one. lRecSize 549 is the last lEndPos, 547, plus 2.
            PROVSIGH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROVSIGH",
                siNumCol = 7,
                lRecSize = 549,
                lBufSize = 578,
                pColumn = PROVSIGH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROVSIGH_idx,
            };
        }
    }
}
