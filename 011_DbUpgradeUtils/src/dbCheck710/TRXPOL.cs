/*
 * Describes the TRXPOL table layout as data: 15 column descriptors, three index descriptors that
 * refer to columns by siColId, and a table descriptor that links both lists and carries hand-set
 * counts and sizes. GetTableDefn returns that table descriptor. Columns sit end to end with a
 * two-position gap, and lRecSize and each lKeyLen follow from those slot widths.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Each instance builds fresh descriptor lists, so separate instances share nothing.
    /// </summary>
    public class TRXPOL
    {
        /// <summary>
        /// Holds siColId 1 to 15 in order. This is the same list object as TRXPOL_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> TRXPOL_col { get; set; }
        /// <summary>
        /// This is the same list object as TRXPOL_tab.pIndex. Its key arrays contain siColId
        /// values, so the column at list position n is referenced as n + 1.
        /// </summary>
        public List<stHdrOO4Oindex> TRXPOL_idx { get; set; }
        /// <summary>
        /// Its counts and sizes are literals, so they must be updated by hand whenever columns or
        /// indexes change.
        /// </summary>
        public stHdrOO4Otbl TRXPOL_tab { get; set; }

        /// <summary>
        /// Returns a stHdrOO4Otbl object that represents the table defintion inside
        /// this class
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever object the public setter currently holds; right after construction,
            // that is the descriptor built at the end of the constructor.
            return TRXPOL_tab;
        }

        /// <summary>
        /// The table descriptor is built last because its initializer reads both lists. Built any
        /// earlier, it would capture null for pColumn or pIndex.
        /// </summary>
        public TRXPOL()
        {
            // Layout rule: lEndPos = lBegPos + lMaxLen, and the next column begins at lEndPos + 2.
            // For example, "PreAuth" spans 50 to 71 (lMaxLen 21), so "PreAuthStartDate" begins at
            // 73.
            TRXPOL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol 
                { 
                  // The siType 1 entry ("PreAuth") has lMaxLen one more than lPrec (20 to 21).
                  // Every siType 2 and siType 12 entry here has lMaxLen 8.
                  siColId = 1, 
                  szName = "TrxPol", 
                  siType = 2, 
                  lPrec = 10, 
                  lBegPos = 0, 
                  lEndPos = 8, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 2, 
                  szName = "PolicyId", 
                  siType = 2, 
                  lPrec = 10, 
                  lBegPos = 10, 
                  lEndPos = 18, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 3, 
                  szName = "Type", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 20, 
                  lEndPos = 28, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 4, 
                  szName = "Id", 
                  siType = 2, 
                  lPrec = 10, 
                  lBegPos = 30, 
                  lEndPos = 38, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 5, 
                  szName = "Treatment", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 40, 
                  lEndPos = 48, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 6, 
                  szName = "PreAuth", 
                  siType = 1, 
                  lPrec = 20, 
                  lBegPos = 50, 
                  lEndPos = 71, 
                  lMaxLen = 21
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 7, 
                  szName = "PreAuthStartDate", 
                  siType = 12, 
                  lPrec = 1, 
                  lBegPos = 73, 
                  lEndPos = 81, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 8, 
                  szName = "PreAuthEndDate", 
                  siType = 12, 
                  lPrec = 1, 
                  lBegPos = 83, 
                  lEndPos = 91, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 9, 
                  szName = "SubmitDate", 
                  siType = 12, 
                  lPrec = 1, 
                  lBegPos = 93, 
                  lEndPos = 101, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 10, 
                  szName = "Submitted", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 103, 
                  lEndPos = 111, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 11, 
                  szName = "Received", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 113, 
                  lEndPos = 121, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 12, 
                  szName = "ReceiveDate", 
                  siType = 12, 
                  lPrec = 1, 
                  lBegPos = 123, 
                  lEndPos = 131, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 13, 
                  szName = "Denied", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 133, 
                  lEndPos = 141, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 14, 
                  szName = "ServAuthException", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 143, 
                  lEndPos = 151, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 15, 
                  szName = "Audit", 
                  siType = 2, 
                  lPrec = 10, 
                  lBegPos = 153, 
                  lEndPos = 161, 
                  lMaxLen = 8
                }
            };
            // The add order matters because siPrimaryIdx is a zero-based position in this list.
            List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
            // Non-unique index on "PreAuth" alone. lKeyLen 23 is its slot width: lMaxLen 21 plus
            // the 2-position gap.
            e.Add(new stHdrOO4Oindex 
            { 
                szTableName = "TRXPOL", 
                siIdxId = 1, 
                szName = "TRXPOL_PREAUTH", 
                siPrimary = 0, 
                siUnique = 0, 
                siFldsInKey = 1, 
                lKeyLen = 23, 
                siColIdxId = new short[]{6}});
            // Unique primary key on "TrxPol" (siColId 1). lKeyLen 10 = 8 + 2. As the second entry,
            // it is at position 1, matching siPrimaryIdx.
            e.Add(new stHdrOO4Oindex 
            { 
                szTableName = "TRXPOL", 
                siIdxId = 2, 
                szName = "TRXPOL_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 10, 
                siColIdxId = new short[]{1}});
            // Non-unique index on "Type", "Id" and "Treatment" (siColId 3, 4, 5). lKeyLen 30 = 3 ×
            // (8 + 2).
            e.Add(new stHdrOO4Oindex 
            { 
                szTableName = "TRXPOL", 
                siIdxId = 3, 
                szName = "TRXPOL_TRXKEY", 
                siPrimary = 0, 
                siUnique = 0, 
                siFldsInKey = 3, 
                lKeyLen = 30,
                siColIdxId = new short[]{3, 4, 5}});
            // The list is shared by reference with pIndex below.
            TRXPOL_idx = e;
            // lRecSize 163 is the last lEndPos (161) plus 2. siNumCol 15 and siNumIdx 3 match the
            // list counts.
            TRXPOL_tab = new stHdrOO4Otbl 
            {
                szTableName = "TRXPOL", 
                siNumCol = 15, 
                lRecSize = 163, 
                lBufSize = 242, 
                pColumn = TRXPOL_col, 
                siNumIdx = 3, 
                siPrimaryIdx = 1, 
                pIndex = TRXPOL_idx

            };

        }
    }
}
