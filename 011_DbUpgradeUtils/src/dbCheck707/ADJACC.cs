/*
 * Describes the ADJACC table as data: five columns at fixed byte offsets, a unique primary index
 * on Adjust and SLevel, and a table entry tying them together for GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class ADJACC
    {
        public List<stHdrOO4Ocol> ADJACC_col { get; set; }
        public List<stHdrOO4Oindex> ADJACC_idx { get; set; }

        public stHdrOO4Otbl ADJACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJACC_tab;
        }

        public ADJACC()
        {
            // A column ends at lBegPos plus lMaxLen and the next begins two bytes later; LimitedTo
            // ends at 47, so lRecSize is 49. MaxAmount keeps lMaxLen 8 though its lPrec is 0, as
            // every siType 2 column here has lMaxLen 8.
            ADJACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Adjust", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "MaxAmount", siType = 2, lPrec = 0, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LimitedTo", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };


            // lKeyLen is lMaxLen plus 2 per key column: Adjust gives 7 + 2 and SLevel gives 8 + 2,
            // which is 19.
            ADJACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "ADJACC",
                    siIdxId = 1,
                    szName = "ADJACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1,2 }
                }
            };

            // siNumCol and siNumIdx are literals that equal the list counts, 5 and 1; this class
            // does not derive them from the lists.
            ADJACC_tab = new stHdrOO4Otbl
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
