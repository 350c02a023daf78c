/*
 * Builds a fixed description of the UMSGFLD table in its constructor: four column entries, a
 * unique primary index on UMsgFld and a non-unique index on User, gathered into a table entry that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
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
            // Each column starts two bytes past the previous end: Folder runs from 20 to 20 + 31 =
            // 51, and FolderType starts at 53. FolderType keeps lMaxLen 8 even though its lPrec is
            // 5.
            UMSGFLD_col = new()
            {
                new stHdrOO4Ocol {siColId=1, szName="UMsgFld", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="User", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="Folder", siType=1, lPrec=30, lBegPos=20, lEndPos=51, lMaxLen=31},
                new stHdrOO4Ocol {siColId=4, szName="FolderType", siType=2, lPrec=5, lBegPos=53, lEndPos=61, lMaxLen=8},
            };

            UMSGFLD_idx = new()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 is the key column's lMaxLen of 8 plus 2; the second entry keys on
                    // siColId 2, User, and allows duplicates.
                    szTableName = "UMSGFLD",
                    siIdxId = 1,
                    szName = "UMSGFLD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = [1],
                },
                new stHdrOO4Oindex
                {
                    szTableName = "UMSGFLD",
                    siIdxId = 2,
                    szName = "UMSGFLD_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = [2],
                },
            };

            // lRecSize 63 is FolderType's end, 61, plus 2; siPrimaryIdx 0 is the list position of
            // the primary entry.
            UMSGFLD_tab = new()
            {
                szTableName = "UMSGFLD",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = UMSGFLD_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = UMSGFLD_idx
            };

        }
    }
}
