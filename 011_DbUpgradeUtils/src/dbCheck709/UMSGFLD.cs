/*
 * Builds a fixed description of a four-column table with a unique key on column 1 and a non-unique
 * index on column 2. It wires the column and index lists into a header that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UMSGFLD
    {
        public List<dbCheckShared.stHdrOO4Ocol> UMSGFLD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> UMSGFLD_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl UMSGFLD_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UMSGFLD_tab;
        }
        public UMSGFLD()
        {
            // FolderType is a type 2 entry with lPrec 5 yet still spans 8 bytes, like the lPrec 10
            // columns. Folder, type 1, takes lPrec 30 plus 1 = 31 bytes, from 20 to 51.
            UMSGFLD_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "UMsgFld",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Folder",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "FolderType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                }
            };
                                        List<dbCheckShared.stHdrOO4Oindex> indxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key columns are named by 1-based siColId, and lKeyLen 10 is UMsgFld's lMaxLen 8 plus
            // 2.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UMSGFLD", siIdxId = 1, szName = "UMSGFLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } });
            // This index is non-unique, so one User may own many rows. Adding it after the primary
            // entry keeps siPrimaryIdx 0 equal to the primary's list position.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UMSGFLD", siIdxId = 2, szName = "UMSGFLD_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } });
            UMSGFLD_idx = indxList;
            // lRecSize 63 is FolderType's lEndPos 61 plus 2. siNumCol 4 and siNumIdx 2 are typed
            // counts that have to be edited along with the lists.
            UMSGFLD_tab = new dbCheckShared.stHdrOO4Otbl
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
