/*
 * Holds the UPGROUP table layout, User then PGroup, as column, index and header metadata built by
 * the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
    public class UPGROUP
    {
        public List<stHdrOO4Ocol> UPGROUP_col { get; set; }
        public List<stHdrOO4Oindex> UPGROUP_idx { get; set; }
        public stHdrOO4Otbl UPGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return UPGROUP_tab;
        }
        public UPGROUP()
        {
            this.UPGROUP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // User spans 0..8 and PGroup 10..17 (10 + 7), so lRecSize 19 is 17 + 2.
                    siColId =  1,
                    szName = "User",
                    siType =  2,
                    lPrec =  10,
                    lBegPos =  0,
                    lEndPos =  8,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  2,
                    szName = "PGroup",
                    siType =  96,
                    lPrec =  6,
                    lBegPos =  10,
                    lEndPos =  17,
                    lMaxLen =  7,
                },
            };
            this.UPGROUP_idx = new List<stHdrOO4Oindex>();
            // Unique over User and PGroup together, in that column order. lKeyLen is (8 + 2) + (7
            // + 2) = 19.
            this.UPGROUP_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UPGROUP",
                siIdxId = 1 ,
                szName = "UPGROUP_PRIMARY",
                siPrimary = 1 ,
                siUnique = 1 ,
                siFldsInKey = 2 ,
                lKeyLen = 19 ,
                siColIdxId = new short[]{1,2,},
            });

            // lBufSize 22 differs from UMEMBER's 26 although both have lRecSize 19, so it can't be
            // recomputed from the record size and is given as is.
            this.UPGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "UPGROUP",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 22,
                pColumn = this.UPGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.UPGROUP_idx,
            };
        }
    }
}
