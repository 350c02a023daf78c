/*
 * Sets out the three-column UPICTURE table metadata: a User key column, a FileExt column and a
 * PICTURE column with its own type code. The constructor builds the lists and header, and
 * GetTableDefn exposes the resulting header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
    public class UPICTURE
    {
        public List<stHdrOO4Ocol> UPICTURE_col { get; set; }
        public List<stHdrOO4Oindex> UPICTURE_idx { get; set; }
        public stHdrOO4Otbl UPICTURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return UPICTURE_tab;
        }
        public UPICTURE()
        {
            this.UPICTURE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // Slots chain as in the other layouts: User 0..8, FileExt 10..43 (10 + 33),
                    // PICTURE 45..529 (45 + 484). PICTURE's lMaxLen does not follow its lPrec of
                    // 1.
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
                    szName = "FileExt",
                    siType =  1,
                    lPrec =  32,
                    lBegPos =  10,
                    lEndPos =  43,
                    lMaxLen =  33,
                },
                new stHdrOO4Ocol {
                    siColId =  3,
                    szName = "PICTURE",
                    siType =  113,
                    lPrec =  1,
                    lBegPos =  45,
                    lEndPos =  529,
                    lMaxLen =  484,
                },
            };
            this.UPICTURE_idx = new List<stHdrOO4Oindex>();
            // Unique on User alone, so each User value has at most one row here. lKeyLen 10 is 8 +
            // 2.
            this.UPICTURE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UPICTURE",
                siIdxId = 1 ,
                szName = "UPICTURE_PRIMARY",
                siPrimary = 1 ,
                siUnique = 1 ,
                siFldsInKey = 1 ,
                lKeyLen = 10 ,
                siColIdxId = new short[]{1,},
            });

            // lRecSize 531 is PICTURE's lEndPos 529 plus 2, and the header shares the two lists
            // built above.
            this.UPICTURE_tab = new stHdrOO4Otbl
            {
                szTableName = "UPICTURE",
                siNumCol = 3,
                lRecSize = 531,
                lBufSize = 534,
                pColumn = this.UPICTURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.UPICTURE_idx,
            };
        }
    }
}
