/*
 * Describes the PROVSIG table with five column layouts, one unique primary index, and a header
 * that points to both lists. All of this is set up in the constructor and returned as one shared
 * object by GetTableDefn. Unlike the note tables, its first and key column is the 11-byte Provider
 * field rather than an 8-byte one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROVSIG 
    {
        public List<stHdrOO4Ocol> PROVSIG_col { get; set; }
        public List<stHdrOO4Oindex> PROVSIG_idx { get; set; }
        public stHdrOO4Otbl PROVSIG_tab { get; set; }

        /// <summary>
        /// Returns the shared header built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVSIG_tab;
        }

        public PROVSIG()
        {
            PROVSIG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Provider starts at 0 and ends at 11, its lMaxLen. SIGNATURE follows at 13
                    // and spans 484 bytes to 497, the widest column here.
                    siColId = 1,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "SIGNATURE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 13,
                    lEndPos = 497,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 499,
                    lEndPos = 507,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 509,
                    lEndPos = 517,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 519,
                    lEndPos = 527,
                    lMaxLen = 8
                }
            };
            PROVSIG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // Because the key column is Provider, lKeyLen is 11 + 2 = 13 rather than the
                    // 10 seen for 8-byte keys.
                    szTableName = "PROVSIG",
                    siIdxId = 1,
                    szName = "PROVSIG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 13,
                    siColIdxId = new short[]
                    {
                        1,
                    }
                },
            };
            // lRecSize 529 is StationId's lEndPos, 527, plus 2. The counts 5 and 1 match the list
            // sizes, and the header holds references to those lists, not copies.
            PROVSIG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROVSIG",
                siNumCol = 5,
                lRecSize = 529,
                lBufSize = 546,
                pColumn = PROVSIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROVSIG_idx,
            };
        }
    }
}
