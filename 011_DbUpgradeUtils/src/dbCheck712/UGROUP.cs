/*
 * Describes the layout of the UGROUP table as in-memory metadata. The constructor fills a
 * two-column list and a one-entry index list, then wraps both in a table header whose pColumn and
 * pIndex point at those same lists. GetTableDefn hands that header to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
    public class UGROUP
    {
        public List<stHdrOO4Ocol> UGROUP_col { get; set; }
        public List<stHdrOO4Oindex> UGROUP_idx { get; set; }
        public stHdrOO4Otbl UGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return UGROUP_tab;
        }
        public UGROUP()
        {
            this.UGROUP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // Each column ends at lBegPos + lMaxLen, and the next one begins two bytes
                    // later. UGroup spans 0..7 and Description starts at 9 and ends at 9 + 31 =
                    // 40, so lRecSize is 40 + 2 = 42.
                    siColId =  1,
                    szName = "UGroup",
                    siType =  96,
                    lPrec =  6,
                    lBegPos =  0,
                    lEndPos =  7,
                    lMaxLen =  7,
                },
                new stHdrOO4Ocol {
                    siColId =  2,
                    szName = "Description",
                    siType =  96,
                    lPrec =  30,
                    lBegPos =  9,
                    lEndPos =  40,
                    lMaxLen =  31,
                },
            };
            this.UGROUP_idx = new List<stHdrOO4Oindex>();
            // lKeyLen follows the same slot width: the key's one column has lMaxLen 7, plus 2
            // gives 9.
            this.UGROUP_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UGROUP",
                siIdxId = 1 ,
                szName = "UGROUP_PRIMARY",
                siPrimary = 1 ,
                siUnique = 1 ,
                siFldsInKey = 1 ,
                lKeyLen = 9 ,
                siColIdxId = new short[]{1,},
            });

            // The header is built last because pColumn and pIndex read the lists assigned above.
            // Reassigning UGROUP_col or UGROUP_idx later would leave this header holding the old
            // lists.
            this.UGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "UGROUP",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = this.UGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.UGROUP_idx,
            };
        }
    }
}
