/*
 * Describes the CLINMAX table layout as plain data: the constructor fills a column list and an
 * index list, then builds a table record that refers to both, and GetTableDefn returns that
 * record. Nothing is read from or checked against a database here, and no setup call beyond
 * construction is needed. The numbers are tied to each other, so editing one column's length or
 * position means re-deriving the later offsets, the key lengths and the record size below.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    // --------- Table: CLINMAX ---------
    public class CLINMAX
    {
        /// <summary>
        /// Column ids run 1 to 15 in list order, and the index definitions below name their key
        /// columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> CLINMAX_col { get; set; }
        public List<stHdrOO4Oindex> CLINMAX_idx { get; set; }
        public stHdrOO4Otbl CLINMAX_tab { get; set; }
        

        /// <summary>
        /// Returns whatever the table property holds at the time of the call; it does not rebuild
        /// the description.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINMAX_tab;
        }

        public CLINMAX()
        {
            // Each column starts two past the previous one's end and spans lMaxLen bytes, so
            // ClinMax covers 0 to 8, Clinic begins at 8 + 2 = 10, and the last column, Sunday,
            // ends at 148.
            CLINMAX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClinMax", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "ClinicTime", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "ProcTbl", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "DateFrom", siType = 12, lPrec = 1L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "DateTo", siType = 12, lPrec = 1L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "Limit", siType = 2, lPrec = 5L, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "LimitType", siType = 2, lPrec = 5L, lBegPos = 70L, lEndPos = 78L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "Monday", siType = 2, lPrec = 5L, lBegPos = 80L, lEndPos = 88L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "Tuesday", siType = 2, lPrec = 5L, lBegPos = 90L, lEndPos = 98L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "Wednesday", siType = 2, lPrec = 5L, lBegPos = 100L, lEndPos = 108L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 12, szName = "Thursday", siType = 2, lPrec = 5L, lBegPos = 110L, lEndPos = 118L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 13, szName = "Friday", siType = 2, lPrec = 5L, lBegPos = 120L, lEndPos = 128L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 14, szName = "Saturday", siType = 2, lPrec = 5L, lBegPos = 130L, lEndPos = 138L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 15, szName = "Sunday", siType = 2, lPrec = 5L, lBegPos = 140L, lEndPos = 148L, lMaxLen = 8L }
            };

            CLINMAX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Key lengths add lMaxLen + 2 for each key column: the four 8-byte columns
                    // Clinic, ClinicTime, DateFrom and DateTo give 4 × 10 = 40, and the one-column
                    // primary key gives 10.
                    szTableName = "CLINMAX",
                    siIdxId = 1,
                    szName = "CLINMAX_CLINIC",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 40L,
                    siColIdxId = new short[] { 2, 3, 5, 6 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLINMAX",
                    siIdxId = 2,
                    szName = "CLINMAX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol and siNumIdx match the list counts, 15 and 2, and lRecSize is Sunday's end
            // 148 plus 2; siPrimaryIdx is 1 because the primary index is second in the index list,
            // counting from 0.
            CLINMAX_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINMAX",
                siNumCol = 15,
                lRecSize = 150L,
                lBufSize = 234L,
                pColumn = CLINMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLINMAX_idx
            };
        }
    }
}
