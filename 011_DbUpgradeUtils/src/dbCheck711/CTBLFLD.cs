/*
 * Builds the CTBLFLD table layout: eight column descriptors, two indexes, and a table descriptor
 * that holds both lists. Unlike the single-index tables, the primary index here is the second list
 * entry, so siPrimaryIdx is 1 and must follow the list order. The constructor creates the lists
 * before the descriptor, and GetTableDefn returns the descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CTBLFLD
    {
        public List<dbCheckShared.stHdrOO4Ocol> CTBLFLD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CTBLFLD_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CTBLFLD_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFLD_tab;
        }

        public CTBLFLD()
        {
            // Columns other than siType 2 take lPrec plus 1 bytes (DisplayName 50 becomes 51,
            // spanning 73..124). Each column starts 2 bytes after the previous lEndPos.
            CTBLFLD_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CTblFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "CTblFile", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "FieldId", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "FieldName", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "FieldType", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "DisplayName", siType = 1, lPrec = 50, lBegPos = 73, lEndPos = 124, lMaxLen = 51 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "MapToField", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 }
            };

            // The first index is neither unique nor primary and covers column ids 2 and 3
            // (CTblFile, FieldId), giving lKeyLen (8+2)+(8+2) = 20. The second index keys CTblFld
            // alone, so its lKeyLen is 10.
            CTBLFLD_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CTBLFLD",
                    siIdxId = 1,
                    szName = "CTBLFLD_CTBLFILEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CTBLFLD",
                    siIdxId = 2,
                    szName = "CTBLFLD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siPrimaryIdx 1 is a zero-based position in pIndex that points at CTBLFLD_PRIMARY,
            // whose siIdxId is 2. Reordering the list without changing siPrimaryIdx would select
            // the non-unique index. lRecSize 146 is 144 plus 2.
            CTBLFLD_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CTBLFLD",
                siNumCol = 8,
                lRecSize = 146,
                lBufSize = 178,
                pColumn = CTBLFLD_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CTBLFLD_idx
            };
        }
    }
}
