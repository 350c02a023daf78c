/*
 * Describes the RECALL table: five columns and a unique primary index on the Recall column.
 * Property initializers build both lists, which the constructor places in the header GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class RECALL
    {
        /// <summary>
        /// Recall spans 0 to 7, and Description, with lPrec 30 and lMaxLen 31, spans 9 to 40.
        /// Months, Days and Inactive then take 8 positions each, starting at 42, 52 and 62.
        /// </summary>
        public List<stHdrOO4Ocol> RECALL_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            { siColId = 1, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol
            { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
            new stHdrOO4Ocol
            { siColId = 3, szName = "Months", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 4, szName = "Days", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
        };

        /// <summary>
        /// siColIdxId 1 is the Recall column, and siFldsInKey 1 matches that single entry.
        /// </summary>
        public List<stHdrOO4Oindex> RECALL_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            { szTableName = "RECALL", siIdxId = 1, szName = "RECALL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 } }
        };

        public stHdrOO4Otbl RECALL_tab { get; set; }

        public RECALL()
        {
            // lRecSize 72 is Inactive's lEndPos of 70 plus 2. siPrimaryIdx 0 is the position of
            // RECALL_PRIMARY in the index list.
            RECALL_tab = new stHdrOO4Otbl
            {
                szTableName = "RECALL",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = RECALL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RECALL_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RECALL_tab;
        }
    }
}
