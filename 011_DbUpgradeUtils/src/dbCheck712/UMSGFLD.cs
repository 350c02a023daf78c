/*
 * Describes the four-column UMSGFLD table. The constructor lays out column offsets, adds a unique
 * primary index and a non-unique User index, and wraps both lists in a header that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
    public class UMSGFLD
    {
        public List<stHdrOO4Ocol> UMSGFLD_col { get; set; }
        public List<stHdrOO4Oindex> UMSGFLD_idx { get; set; }
        public stHdrOO4Otbl UMSGFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return UMSGFLD_tab;
        }
        public UMSGFLD()
        {
            this.UMSGFLD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // Offsets run UMsgFld 0..8, User 10..18, Folder 20..51 (20 + 31) and
                    // FolderType 53..61. Each start is the previous end plus 2, and lRecSize 63 is
                    // 61 + 2.
                    siColId =  1,
                    szName = "UMsgFld",
                    siType =  2,
                    lPrec =  10,
                    lBegPos =  0,
                    lEndPos =  8,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  2,
                    szName = "User",
                    siType =  2,
                    lPrec =  10,
                    lBegPos =  10,
                    lEndPos =  18,
                    lMaxLen =  8,
                },
                new stHdrOO4Ocol {
                    siColId =  3,
                    szName = "Folder",
                    siType =  1,
                    lPrec =  30,
                    lBegPos =  20,
                    lEndPos =  51,
                    lMaxLen =  31,
                },
                new stHdrOO4Ocol {
                    siColId =  4,
                    szName = "FolderType",
                    siType =  2,
                    lPrec =  5,
                    lBegPos =  53,
                    lEndPos =  61,
                    lMaxLen =  8,
                },
            };
            this.UMSGFLD_idx = new List<stHdrOO4Oindex>();
            // Keyed on UMsgFld alone; lKeyLen 10 is its lMaxLen 8 plus 2.
            this.UMSGFLD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UMSGFLD",
                siIdxId = 1 ,
                szName = "UMSGFLD_PRIMARY",
                siPrimary = 1 ,
                siUnique = 1 ,
                siFldsInKey = 1 ,
                lKeyLen = 10 ,
                siColIdxId = new short[]{1,},
            });
            // Non-unique, so one User value can appear on many rows. siColIdxId names the User
            // column by its siColId 2.
            this.UMSGFLD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UMSGFLD",
                siIdxId = 2 ,
                szName = "UMSGFLD_USER",
                siPrimary = 0 ,
                siUnique = 0 ,
                siFldsInKey = 1 ,
                lKeyLen = 10 ,
                siColIdxId = new short[]{2,},
            });

            // siNumCol 4 and siNumIdx 2 must match the list counts. siPrimaryIdx 0 points at the
            // first pIndex entry, which is the one marked siPrimary.
            this.UMSGFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "UMSGFLD",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = this.UMSGFLD_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.UMSGFLD_idx,
            };
        }
    }
}
