/*
 * Describes the ALLOCATELINK table as constant data: four eight-position column entries, three
 * index entries and a table entry that refers to both lists, which GetTableDefn returns. Each
 * index names its single key column by siColId, so PMTHISKEY keys PmtHistoryId (3) and TXHISKEY
 * keys TxHistoryId (2).
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ALLOCATELINK
    {
        #region Column, Index, Table Definition

        // Column definitions
        public List<dbCheckShared.stHdrOO4Ocol> ALLOCATELINK_col { get; set; }
        // Index definitions
        public List<dbCheckShared.stHdrOO4Oindex> ALLOCATELINK_idx { get; set; }
        // Table definition
        public dbCheckShared.stHdrOO4Otbl ALLOCATELINK_tab { get; set; }

        /// <summary>
        /// Returns the table entry built by the constructor, whose pColumn and pIndex point at the
        /// same list objects as ALLOCATELINK_col and ALLOCATELINK_idx.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ALLOCATELINK_tab;
        }

        #endregion

        #region Default Constructor
        /// <summary>
        /// Column spans follow a ten-position stride (0-8, 10-18, 20-28, 30-38), which gives
        /// lRecSize 40. EntryDate has a different type code (12) but the same eight-position width.
        /// </summary>
        public ALLOCATELINK()
        {

            // Table Column definitions
            ALLOCATELINK_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "TxHistoryId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "PmtHistoryId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "EntryDate", siType = 12, lPrec = 1,  lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            // Table Index definitions
            ALLOCATELINK_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            ALLOCATELINK_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATELINK", siIdxId = 1, szName = "ALLOCATELINK_PMTHISKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            // The primary entry is second in the list, which matches siPrimaryIdx 1 in the table
            // entry. The counts siNumCol 4 and siNumIdx 3 are literals that must be kept equal to
            // the list lengths by hand.
            ALLOCATELINK_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATELINK", siIdxId = 2, szName = "ALLOCATELINK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ALLOCATELINK_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATELINK", siIdxId = 3, szName = "ALLOCATELINK_TXHISKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });


            // Table definitions
            ALLOCATELINK_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ALLOCATELINK",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = ALLOCATELINK_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = ALLOCATELINK_idx
            };
        }
        #endregion
    }
}
