/*
 * Builds, in its constructor, a fixed description of the PTBAL table: thirty-one column records,
 * two index records and a table record that joins them. Every column has the same 8-byte width and
 * siType, so the byte layout follows a simple arithmetic pattern. Both indexes lead with column 1
 * and differ only in their second key column. Callers create an instance and read the result
 * through GetTableDefn. The code reads and writes nothing outside the object.
 */
using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck707
{
    public class PTBAL
    {
        /// <summary>
        /// Holds the column records in siColId order, 1 through 31. The constructor builds this
        /// list before the table record that refers to it.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTBAL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTBAL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTBAL_tab { get; set; }
        /// <summary>
        /// Returns the current PTBAL_tab, which the constructor always sets. A caller that replaces
        /// the property changes what this method returns.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTBAL_tab;
        }
        public PTBAL()
        {
            // Each column is 8 bytes wide and starts 10 bytes after the previous one, so column n
            // begins at (n - 1) * 10. For example, AmountDue, column 19, spans 180 to 188, and
            // PPDispTotal, column 31, spans 300 to 308. lPrec varies by column, with 10, 5 or 0 in
            // this list, and is kept exactly as listed. Inserting or widening a column means
            // moving every later lBegPos and lEndPos and raising lRecSize.
            PTBAL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "PtTotal", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "PtCurrent", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Pt30", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Pt60", siType = 2, lPrec = 0, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Pt90", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Pt120", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "InsCurrent", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Ins30", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Ins60", siType = 2, lPrec = 0, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Ins90", siType = 2, lPrec = 0, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "Ins120", siType = 2, lPrec = 0, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "DisputedTotal", siType = 2, lPrec = 0, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "NonPayPlanTotal", siType = 2, lPrec = 0, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "PaymentPlan",siType = 2, lPrec = 5, lBegPos = 170, lEndPos = 178, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "AmountDue", siType = 2, lPrec = 0, lBegPos = 180, lEndPos = 188, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "PPlanTotal", siType = 2, lPrec = 0, lBegPos = 190, lEndPos = 198, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "PPlanCurrent", siType = 2, lPrec = 0, lBegPos = 200, lEndPos = 208, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "PPlan30",siType = 2, lPrec = 0, lBegPos = 210, lEndPos = 218, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "PPlan60", siType = 2, lPrec = 0, lBegPos = 220, lEndPos = 228, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "PPlan90", siType = 2, lPrec = 0, lBegPos = 230, lEndPos = 238, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "PPlan120", siType = 2, lPrec = 0, lBegPos = 240, lEndPos = 248, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 26,szName = "NonPPCurrent", siType = 2, lPrec = 0, lBegPos = 250, lEndPos = 258, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 27,szName = "NonPP30", siType = 2, lPrec = 0, lBegPos = 260, lEndPos = 268, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 28,szName = "NonPP60", siType = 2, lPrec = 0, lBegPos = 270, lEndPos = 278, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 29, szName = "NonPP90", siType = 2, lPrec = 0, lBegPos = 280, lEndPos = 288, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 30, szName = "NonPP120", siType = 2, lPrec = 0, lBegPos = 290, lEndPos = 298, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 31, szName = "PPDispTotal", siType = 2, lPrec = 0, lBegPos = 300, lEndPos = 308, lMaxLen = 8 }

            };
            // Both indexes go into a local list first, and that list is then published through
            // PTBAL_idx in a single assignment.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTBAL_idx_tmp;
            PTBAL_idx_tmp = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key is Batch then RespPatient, given as siColId 1 and 3. Neither siPrimary nor
            // siUnique is set, so key values may repeat. lKeyLen 20 is two keys at 10 each, the
            // same per-key length used for the single-column keys in this folder.
            PTBAL_idx_tmp.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTBAL",
                siIdxId = 1,
                szName = "PTBAL_BYGUARANTOR",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 3 }
            });
            // The key is Batch then Patient, given as siColId 1 and 2. It shares its first column
            // with the index above, so the two differ only in their second key column.
            PTBAL_idx_tmp.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTBAL",
                siIdxId = 2,
                szName = "PTBAL_BYPATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            PTBAL_idx = PTBAL_idx_tmp;
            // siNumCol 31 and siNumIdx 2 equal the list counts and must change with them. lRecSize
            // 310 is the last lEndPos, 308, plus 2. siPrimaryIdx is 0 here, and neither index
            // record has siPrimary set. pColumn and pIndex share the list objects held by
            // PTBAL_col and PTBAL_idx.
            PTBAL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "PTBAL", siNumCol = 31, lRecSize = 310, lBufSize = 490, pColumn = PTBAL_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTBAL_idx };
        }
    }
}
