/*
 * Builds a literal description of the UMSGFLD table: four columns, a unique primary index on
 * UMsgFld, a non-unique index on User, and the header that GetTableDefn returns. Column and index
 * lists are created once in the constructor and shared with the header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class UMSGFLD
    {
        public List<stHdrOO4Ocol> UMSGFLD_col { get; set; }

        public List<stHdrOO4Oindex> UMSGFLD_idx { get; set; }

        public stHdrOO4Otbl UMSGFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return UMSGFLD_tab; }

        public UMSGFLD()
        {
            // Folder is type 1 with lPrec 30, so it takes lMaxLen 31 from 20 to 51. FolderType is
            // type 2 and takes 8 bytes from 53 to 61 although its lPrec is 5.
            UMSGFLD_col = new List<stHdrOO4Ocol> {
            // UMsgFld(2),
            new () { siColId = 1, szName = "UMsgFld",         siType =  2, lPrec = 10, lBegPos = 0,  lEndPos = 8,  lMaxLen = 8},
            // User(3),
            new () { siColId = 2, szName = "User",            siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            // Folder(4),
            new () { siColId = 3, szName = "Folder",          siType =  1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31},
            // FolderType(5)
            new () { siColId = 4, szName = "FolderType",      siType =  2, lPrec = 5,  lBegPos = 53, lEndPos = 61, lMaxLen = 8}
            };
            // The second entry is non-unique and keys User, siColId 2. Its lKeyLen 10 is User's
            // lMaxLen 8 plus two.
            UMSGFLD_idx = new List<stHdrOO4Oindex> {
                // UMSGFLD_PRIMARY(1)
            new() { szTableName = "UMSGFLD", siIdxId = 1, szName = "UMSGFLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,    lKeyLen = 10,
                    siColIdxId = [1]},
            // UMSGFLD_USER(2)
            new() { szTableName = "UMSGFLD", siIdxId = 2, szName = "UMSGFLD_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1,    lKeyLen = 10,
                    siColIdxId = [2]},
            };
            // lRecSize 63 is FolderType's lEndPos 61 plus two.
            UMSGFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "UMSGFLD",
                siNumCol = 4, lRecSize = 63, lBufSize = 74,
                pColumn = UMSGFLD_col,   // Assign the columns
                siNumIdx = 2,            // Number of indexes in pIndex
                siPrimaryIdx = 0,
                pIndex = UMSGFLD_idx      // Assign the indexes
            };
        }
    }
}
