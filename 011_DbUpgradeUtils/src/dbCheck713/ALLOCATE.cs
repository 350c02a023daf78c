/*
 * Builds, in its constructor, a fixed description of the ALLOCATE table: ten column entries, four
 * index entries and a table entry that points at both lists. Each column carries an id, name, type
 * code, precision and byte span, and each index names its key columns by those ids. GetTableDefn
 * returns the table entry, and callers reach the columns and indexes through its pColumn and
 * pIndex members.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ALLOCATE
    {
        #region Column, Index, Table Definition

        // Column definitions
        public List<dbCheckShared.stHdrOO4Ocol> ALLOCATE_col { get; set; }
        // Index definitions
        public List<dbCheckShared.stHdrOO4Oindex> ALLOCATE_idx { get; set; }
        // Table definition
        public dbCheckShared.stHdrOO4Otbl ALLOCATE_tab { get; set; }

        /// <summary>
        /// Returns whatever ALLOCATE_tab holds, which is the constructor's entry unless the public
        /// setter has replaced it.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ALLOCATE_tab;
        }

        #endregion

        #region Default Constructor
        /// <summary>
        /// Each column takes eight positions in a ten-position slot (0-8, 10-18, ...), so lRecSize
        /// 100 is the last end, 98, plus the two-position gap. siNumCol 10 and siNumIdx 4 are
        /// literals and must be kept equal to the list lengths by hand.
        /// </summary>
        public ALLOCATE()
        {

            // Table Column definitions
            ALLOCATE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 }
            };

            // Table Index definitions
            ALLOCATE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values counted from 1, not list positions, so 10 is
            // AllocateLink; lKeyLen is ten per key column.
            ALLOCATE_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 1, szName = "ALLOCATE_ALLOCATELINK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 } });
            ALLOCATE_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 2, szName = "ALLOCATE_PAYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });
            // This is the only primary and unique entry. siPrimaryIdx 2 equals both its zero-based
            // list position and its siIdxId minus one, so reordering or renumbering these Add
            // calls means updating siPrimaryIdx too.
            ALLOCATE_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 3, szName = "ALLOCATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 7, lKeyLen = 70, siColIdxId = new short[] { 1, 2, 3, 4, 5, 6, 7 } });
            ALLOCATE_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALLOCATE", siIdxId = 4, szName = "ALLOCATE_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 4, 5, 6 } });


            // Table definitions
            ALLOCATE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ALLOCATE",
                siNumCol = 10,
                lRecSize = 100,
                lBufSize = 154,
                pColumn = ALLOCATE_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = ALLOCATE_idx
            };
        }
        #endregion
    }
}
