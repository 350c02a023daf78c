/*
 * Describes the ADJACC table in the same shape: five columns, one unique primary index on the
 * first two, and a header that ties them together with the record and buffer sizes. The
 * constructor must fill the column and index lists before the header, which takes them as pColumn
 * and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ADJACC {
        public List<stHdrOO4Ocol> ADJACC_col { get; set; }
        public List<stHdrOO4Oindex> ADJACC_idx { get; set; }
        public stHdrOO4Otbl ADJACC_tab { get; set; }

        /// <summary>
        /// Returns the header held in ADJACC_tab. Reassigning ADJACC_col or ADJACC_idx later does
        /// not reach it, because pColumn and pIndex keep the lists they were given.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJACC_tab;
        }

        public ADJACC() {
            ADJACC_col= new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // In this table, columns with siType 2 are 8 wide whatever their lPrec. SLevel
                    // has 10, Access 5 and MaxAmount 0, yet each spans lBegPos to lBegPos + 8.
                    siColId = 1,
                    szName = "Adjust",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "MaxAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "LimitedTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                }
            };

            ADJACC_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The key covers Adjust then SLevel, and lKeyLen is each width plus two: (7 +
                    // 2) + (8 + 2) = 19.
                    szTableName = "ADJACC",
                    siIdxId = 1,
                    szName = "ADJACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1,  2 },
                }
            };
            // lRecSize is LimitedTo's end plus two, 47 + 2 = 49. lBufSize 74 is set on its own and
            // is not computed from any other field here.
            ADJACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "ADJACC",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 74,
                pColumn = ADJACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,

                pIndex = ADJACC_idx
            };
        }
    }
}
