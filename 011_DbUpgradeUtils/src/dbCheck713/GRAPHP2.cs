/*
 * Describes the GRAPHP2 table layout in memory: fourteen column entries with byte positions, three
 * index entries that name their key columns by siColId, and a table entry that holds both lists
 * along with counts and sizes. The constructor builds the column list, then the index list, then
 * the table entry referencing them. GetTableDefn exposes only that entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class GRAPHP2
    {
        /// <summary>
        /// Same list object that GRAPHP2_tab.pColumn points to, so mutating it changes the table
        /// entry as well.
        /// </summary>
        public List<stHdrOO4Ocol> GRAPHP2_col { get; set; }
        public List<stHdrOO4Oindex> GRAPHP2_idx { get; set; }
        public stHdrOO4Otbl GRAPHP2_tab { get; set; }


        /// <summary>
        /// Returns the entry built in the constructor, or whatever has replaced it through the
        /// GRAPHP2_tab setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => GRAPHP2_tab;

        public GRAPHP2()
        {
            // All fourteen columns are 8 wide with a 2-byte gap after each, so column n starts at
            // (n − 1) × 10. TxPTx (column 14) starts at 130 and ends at 138.
            GRAPHP2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Site", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Start", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "End", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Type", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Status", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Surface", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "TxId", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "FillStyle", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
               
            };

            var temp = new List<stHdrOO4Oindex>();
            // Composite key over columns 2, 3 and 4 (PId, Site, ModifiedDateTime). siFldsInKey 3
            // matches the array length, and lKeyLen 30 is three times (8 + 2).
            temp.Add(new stHdrOO4Oindex { szTableName = "GRAPHP2", siIdxId = 1, szName = "GRAPHP2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            // The primary key is the single Auto column. As the second entry it is position 1,
            // which siPrimaryIdx below must match.
            temp.Add(new stHdrOO4Oindex { szTableName = "GRAPHP2", siIdxId = 2, szName = "GRAPHP2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Refers to column 11 by siColId (TxId), not by its zero-based list position, which
            // would be 10.
            temp.Add(new stHdrOO4Oindex { szTableName = "GRAPHP2", siIdxId = 3, szName = "GRAPHP2_TxId", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 11 } });
            

            GRAPHP2_idx = temp;

            // Created after the lists because it captures them. If the lists were assigned later,
            // pColumn and pIndex would stay null. lRecSize 140 is the last lEndPos 138 plus 2.
            GRAPHP2_tab = new stHdrOO4Otbl
            {
                szTableName = "GRAPHP2",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 218,
                pColumn = GRAPHP2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = GRAPHP2_idx
            };

            
        }
    }
}
