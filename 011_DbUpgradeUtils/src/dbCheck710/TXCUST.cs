/*
 * Describes the TXCUST table layout as data: nine column descriptors, one primary index over the
 * first two columns, and a table descriptor that links them. GetTableDefn returns that table
 * descriptor. Columns are packed with a two-position gap, and lRecSize and lKeyLen follow from the
 * slot widths.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Each instance builds fresh descriptor objects.
    /// </summary>
    public class TXCUST
    {
        /// <summary>
        /// Holds siColId 1 to 9. This is the same list object as TXCUST_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> TXCUST_col { get; set; }
        /// <summary>
        /// This is the same list object as TXCUST_tab.pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> TXCUST_idx { get; set; }
        /// <summary>
        /// Its counts and sizes are hand-set literals.
        /// </summary>
        public stHdrOO4Otbl TXCUST_tab { get; set; }

        /// <summary>
        /// Returns a stHdrOO4Otbl object that represents the table defintion inside
        /// this class
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever the public setter currently holds.
            return TXCUST_tab;
        }

        /// <summary>
        /// The table descriptor is built last because it copies both list references.
        /// </summary>
        public TXCUST()
        {
            // lEndPos = lBegPos + lMaxLen, with the next column at lEndPos + 2. For example,
            // "Heading" spans 30 to 43 and "Question" starts at 45; "Response" spans 88 to 119 and
            // "Deleted" starts at 121.
            TXCUST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol 
                { 
                  // For the siType 96 and siType 1 entries, lMaxLen is lPrec + 1 (12 to 13, 20 to
                  // 21, 30 to 31). The siType 2 entries have lMaxLen 8.
                  siColId = 1, 
                  szName = "Treatme2", 
                  siType = 2, 
                  lPrec = 10, 
                  lBegPos = 0, 
                  lEndPos = 8, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 2, 
                  szName = "TxQuest", 
                  siType = 2, 
                  lPrec = 10, 
                  lBegPos = 10, 
                  lEndPos = 18, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 3, 
                  szName = "Item", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 20, 
                  lEndPos = 28, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 4, 
                  szName = "Heading", 
                  siType = 96, 
                  lPrec = 12, 
                  lBegPos = 30, 
                  lEndPos = 43, 
                  lMaxLen = 13
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 5, 
                  szName = "Question", 
                  siType = 1, 
                  lPrec = 20, 
                  lBegPos = 45, 
                  lEndPos = 66, 
                  lMaxLen = 21
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 6, 
                  szName = "ResponseType", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 68, 
                  lEndPos = 76, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 7, 
                  szName = "RespCode", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 78, 
                  lEndPos = 86, 
                  lMaxLen = 8
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 8, 
                  szName = "Response", 
                  siType = 1, 
                  lPrec = 30, 
                  lBegPos = 88, 
                  lEndPos = 119, 
                  lMaxLen = 31
                },
                new stHdrOO4Ocol 
                { 
                  siColId = 9, 
                  szName = "Deleted", 
                  siType = 2, 
                  lPrec = 5, 
                  lBegPos = 121, 
                  lEndPos = 129, 
                  lMaxLen = 8
                }
            };
            // This is the only index, so its position 0 matches siPrimaryIdx 0.
            List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
            // Unique primary key on "Treatme2" and "TxQuest" (siColId 1, 2). lKeyLen 20 = 2 × (8 +
            // 2).
            e.Add(new stHdrOO4Oindex 
            { 
                szTableName = "TXCUST", 
                siIdxId = 1, 
                szName = "TXCUST_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 2, 
                lKeyLen = 20, 
                siColIdxId = new short[]{1, 2}});
            // The list is shared by reference with pIndex.
            TXCUST_idx = e;
            // lRecSize 131 is the last lEndPos (129) plus 2. siNumCol 9 and siNumIdx 1 match the
            // list counts.
            TXCUST_tab = new stHdrOO4Otbl 
            {
                szTableName = "TXCUST", 
                siNumCol = 9, 
                lRecSize = 131, 
                lBufSize = 162, 
                pColumn = TXCUST_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = TXCUST_idx

            };

        }
    }
}
