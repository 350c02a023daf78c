/*
 * Builds the CLMSTCAT table description: four columns, one primary index on Code, and a table
 * record bundling them, which GetTableDefn returns. Positions chain from one column to the next,
 * so changing Description's precision of 500 moves IsRejection, ShowResponse and the record size.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    // --------- Table: CLMSTCAT ---------
    public class CLMSTCAT
    {
        public List<stHdrOO4Ocol> CLMSTCAT_col { get; set; }
        public List<stHdrOO4Oindex> CLMSTCAT_idx { get; set; }
        public stHdrOO4Otbl CLMSTCAT_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCAT_tab;
        }

        public CLMSTCAT()
        {
            // Description reserves lPrec + 1 = 501 bytes, from 9 to 510, so IsRejection starts two
            // later at 512 and ShowResponse at 522.
            CLMSTCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 500L, lBegPos = 9L, lEndPos = 510L, lMaxLen = 501L },
                new stHdrOO4Ocol { siColId = 3, szName = "IsRejection", siType = 2, lPrec = 5L, lBegPos = 512L, lEndPos = 520L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "ShowResponse", siType = 2, lPrec = 5L, lBegPos = 522L, lEndPos = 530L, lMaxLen = 8L }
            };

            CLMSTCAT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keyed only on Code, so lKeyLen is its lMaxLen of 7 plus 2.
                    szTableName = "CLMSTCAT",
                    siIdxId = 1,
                    szName = "CLMSTCAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 532 is ShowResponse's end 530 plus 2, and siPrimaryIdx 0 is the single
            // index's position in the list.
            CLMSTCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMSTCAT",
                siNumCol = 4,
                lRecSize = 532L,
                lBufSize = 546L,
                pColumn = CLMSTCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMSTCAT_idx
            };
        }
    }
}
