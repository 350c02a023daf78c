/*
 * Builds, in its constructor, a fixed description of the SLRAUDIT table: ten columns, four indexes
 * and a header that points at both lists. Callers read it back through GetTableDefn or the public
 * properties. The header's counts and sizes are literals, so they must be changed by hand whenever
 * a column or index changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SLRAUDIT
    {
        /// <summary>
        /// Each column starts two bytes after the previous one ends. siType 2 columns take 8 bytes
        /// whatever their lPrec, and siType 1 columns take lPrec plus 1 (200 gives 201).
        /// </summary>
        public List<stHdrOO4Ocol> SLRAUDIT_col { get; set; }
        public List<stHdrOO4Oindex> SLRAUDIT_idx { get; set; }
        public stHdrOO4Otbl SLRAUDIT_tab { get; set; }

        /// <summary>
        /// Returns whatever SLRAUDIT_tab holds now; its setter is public, so reassigning it changes
        /// the result.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return (SLRAUDIT_tab); }

        public SLRAUDIT()
        {
            // Columns
            SLRAUDIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "SLRAudit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IDNo", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IDDesc", siType = 1, lPrec = 200, lBegPos = 50, lEndPos = 251, lMaxLen = 201 },
                new stHdrOO4Ocol { siColId = 7, szName = "SubIDNo", siType = 2, lPrec = 10, lBegPos = 253, lEndPos = 261, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "SubIDDesc", siType = 1, lPrec = 200, lBegPos = 263, lEndPos = 464, lMaxLen = 201 },
                new stHdrOO4Ocol { siColId = 9, szName = "OldVal", siType = 2, lPrec = 5, lBegPos = 466, lEndPos = 474, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "NewVal", siType = 2, lPrec = 5, lBegPos = 476, lEndPos = 484, lMaxLen = 8 }
            };

            // Indexes
            var idx = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values, so { 6 } is IDDesc, and lKeyLen 203 is IDDesc's
            // lMaxLen 201 plus 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SLRAUDIT", siIdxId = 1, szName = "SLRAUDIT_IDDESC",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 203,
                siColIdxId = new short[] { 6 }
            });

            // The primary index is second in the list, so the header's siPrimaryIdx is 1, its
            // zero-based position, not its siIdxId of 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SLRAUDIT", siIdxId = 2, szName = "SLRAUDIT_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SLRAUDIT", siIdxId = 3, szName = "SLRAUDIT_SROLE",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // lKeyLen 30 is three key columns of lMaxLen 8, each plus 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SLRAUDIT", siIdxId = 4, szName = "SLRAUDIT_TYPE",
                siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30,
                siColIdxId = new short[] { 4, 5, 7 }
            });

            // Set before the header is built so that pIndex receives this list rather than null.
            // The header's lRecSize 486 is NewVal's lEndPos 484 plus 2.
            SLRAUDIT_idx = idx;

            // Table definition
            SLRAUDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "SLRAUDIT",
                siNumCol = 10,
                lRecSize = 486,
                lBufSize = 522,
                pColumn = SLRAUDIT_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = SLRAUDIT_idx
            };
        }
    }
}
