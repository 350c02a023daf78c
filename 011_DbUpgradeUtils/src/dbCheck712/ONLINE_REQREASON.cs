/*
 * Describes the ONLINE_REQREASON table as column, index and table records built from the shared
 * dbCheckShared types. The constructor fills the column list and the index list first, then builds
 * the table record that points at both lists, and GetTableDefn hands that record out.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ONLINE_REQREASON
    {
        public List<stHdrOO4Ocol> ONLINE_REQREASON_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_REQREASON_idx { get; set; }
        public stHdrOO4Otbl ONLINE_REQREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQREASON_tab;
        }

        public ONLINE_REQREASON()
        {
            // Offsets chain from column to column: each lBegPos is the previous lEndPos plus 2,
            // and each lEndPos is lBegPos plus lMaxLen. For example, Reason runs from 10 to 10 +
            // 256 = 266.
            ONLINE_REQREASON_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Reason", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol {siColId = 3, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 278, lEndPos = 285, lMaxLen = 7}
            };

            ONLINE_REQREASON_idx = new List<stHdrOO4Oindex>();
            ONLINE_REQREASON_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ONLINE_REQREASON",
                siIdxId = 1,
                szName = "ONLINE_REQREASON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // This record is built last because pColumn and pIndex take the lists made above.
            // lRecSize 287 is the last lEndPos, 285, plus 2, and siNumCol 4 must match the column
            // entries.
            ONLINE_REQREASON_tab = new stHdrOO4Otbl
            {
                szTableName = "ONLINE_REQREASON",
                siNumCol = 4,
                lRecSize = 287,
                lBufSize = 294,
                pColumn = ONLINE_REQREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ONLINE_REQREASON_idx
            };
        }
    }
}
