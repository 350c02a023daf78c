/*
 * Builds the GRAPHHIS table layout as plain data: seventeen column entries with byte positions,
 * three index entries that refer to columns by siColId, and a table entry holding both lists. The
 * constructor creates the columns first, then the indexes, then the table entry that points at
 * them. GetTableDefn returns that table entry, so anything reading the layout goes through pColumn
 * and pIndex rather than the separate properties.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class GRAPHHIS
    {

        /// <summary>
        /// Shared by reference with GRAPHHIS_tab.pColumn, so in-place edits affect both, while
        /// replacing the list only changes this property.
        /// </summary>
        public List<stHdrOO4Ocol> GRAPHHIS_col { get; set; }
        public List<stHdrOO4Oindex> GRAPHHIS_idx { get; set; }
        public stHdrOO4Otbl GRAPHHIS_tab { get; set; }


        /// <summary>
        /// Hands out the stored table entry without rebuilding it, so every call sees the same
        /// object until GRAPHHIS_tab is reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => GRAPHHIS_tab;

        public GRAPHHIS()
        {
            // Every column here has lMaxLen 8 and the layout leaves a 2-byte gap after each one,
            // so column n begins at (n − 1) × 10. For example, TxPTx (column 17) begins at 160 and
            // ends at 168. ModifiedDateTime has a different siType but occupies the same 8-wide
            // slot.
            GRAPHHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "GraphHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Site", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Start", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "End", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Color", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Type", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Status", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Surface", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "TxId", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "FillStyle", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
            };

            var temp = new List<stHdrOO4Oindex>();

            // siColIdxId lists siColId values (4 is Auto), and siFldsInKey must equal the array
            // length. lKeyLen is each key column's lMaxLen plus 2, giving 8 + 2 = 10.
            temp.Add(new stHdrOO4Oindex { szTableName = "GRAPHHIS", siIdxId = 1, szName = "GRAPHHIS_AUTO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            temp.Add(new stHdrOO4Oindex { szTableName = "GRAPHHIS", siIdxId = 2, szName = "GRAPHHIS_PID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // The primary index is third in the list and has siIdxId 3, so the table entry below
            // refers to it as zero-based position 2.
            temp.Add(new stHdrOO4Oindex { szTableName = "GRAPHHIS", siIdxId = 3, szName = "GRAPHHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            

            GRAPHHIS_idx = temp;

            // Must come after both lists exist, since it stores them directly. The 17 and 3 counts
            // match the lists, and lRecSize 170 is TxPTx's lEndPos 168 plus the 2-byte gap.
            GRAPHHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "GRAPHHIS",
                siNumCol = 17,
                lRecSize = 170,
                lBufSize = 266,
                pColumn = GRAPHHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = GRAPHHIS_idx
            };
        }
    }
}
