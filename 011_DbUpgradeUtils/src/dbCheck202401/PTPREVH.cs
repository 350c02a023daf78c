/*
 * Holds the fixed definition of the PTPREVH table, built once in the constructor: eleven columns,
 * one unique primary index and the header that references both lists. Its columns are those of
 * PTPREV with PtPrevH added in front as column 1, and the key moves to that new column. As a
 * result, every shared column sits ten bytes later than in PTPREV.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    #region

    using System.Collections.Generic;

    using dbCheckShared;

    #endregion

    public class PTPREVH
    {
        #region Constructors and Destructors

        public PTPREVH()
        {
            // PrevCare's lPrec of 6 gives an lMaxLen of 7. From DueDate onward the begin positions
            // therefore end in 9 (39, 49, up to 99) instead of 0.
            this.PTPREVH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPrevH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "PtPrev", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "PrevCare", siType = 96, lPrec = 6L, lBegPos = 30L, lEndPos = 37L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 5, szName = "DueDate", siType = 12, lPrec = 1L, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "Completed", siType = 2, lPrec = 5L, lBegPos = 49L, lEndPos = 57L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "CompletedDate", siType = 12, lPrec = 1L, lBegPos = 59L, lEndPos = 67L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "CompletedAppt", siType = 2, lPrec = 10L, lBegPos = 69L, lEndPos = 77L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 79L, lEndPos = 87L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 89L, lEndPos = 97L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "ExamState", siType = 2, lPrec = 5L, lBegPos = 99L, lEndPos = 107L, lMaxLen = 8L }
            };

            // The single primary key is PtPrevH (siColId 1), a 10-byte key. PtPrev, which is the
            // key of PTPREV, is an ordinary column here with no index of its own.
            this.PTPREVH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTPREVH",
                    siIdxId = 1,
                    szName = "PTPREVH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 109 equals ExamState's end at 107 plus two. That is ten more than PTPREV's
            // 99, because of the one extra 8-byte column and its gap.
            this.PTPREVH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPREVH",
                siNumCol = 11,
                lRecSize = 109L,
                lBufSize = 162L,
                pColumn = this.PTPREVH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTPREVH_idx
            };
        }

        #endregion

        #region Properties

        public List<stHdrOO4Ocol> PTPREVH_col { get; set; }

        public List<stHdrOO4Oindex> PTPREVH_idx { get; set; }

        public stHdrOO4Otbl PTPREVH_tab { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns whatever PTPREVH_tab currently holds, so a header assigned through the setter
        /// replaces the one built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPREVH_tab;
        }

        #endregion
    }
}
