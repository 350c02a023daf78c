/*
 * Defines the UMEMBER table layout, a pairing of a UGroup column with a User column, as column,
 * index and header metadata. The constructor builds these in that order and GetTableDefn returns
 * the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
    public class UMEMBER
    {
        public List<stHdrOO4Ocol> UMEMBER_col { get; set; }
        public List<stHdrOO4Oindex> UMEMBER_idx { get; set; }
        public stHdrOO4Otbl UMEMBER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return UMEMBER_tab;
        }
        public UMEMBER()
        {
            this.UMEMBER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // UGroup spans 0..7, and User starts two bytes later at 9 and ends at 9 + 8 =
                    // 17. lRecSize 19 is 17 + 2.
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
                    szName = "User",
                    siType =  2,
                    lPrec =  10,
                    lBegPos =  9,
                    lEndPos =  17,
                    lMaxLen =  8,
                },
            };
            this.UMEMBER_idx = new List<stHdrOO4Oindex>();
            // The unique key covers both columns, so each UGroup and User pair can appear once.
            // lKeyLen sums each slot plus 2: (7 + 2) + (8 + 2) = 19.
            this.UMEMBER_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UMEMBER",
                siIdxId = 1 ,
                szName = "UMEMBER_PRIMARY",
                siPrimary = 1 ,
                siUnique = 1 ,
                siFldsInKey = 2 ,
                lKeyLen = 19 ,
                siColIdxId = new short[]{1,2,},
            });

            this.UMEMBER_tab = new stHdrOO4Otbl
            {
                szTableName = "UMEMBER",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 26,
                pColumn = this.UMEMBER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.UMEMBER_idx,
            };
        }
    }
}
