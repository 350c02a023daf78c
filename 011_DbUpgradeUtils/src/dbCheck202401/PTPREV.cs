/*
 * Describes the PTPREV table as fixed metadata. The constructor fills in ten column descriptors, a
 * single unique primary index on column 1 and a header tying them together, and GetTableDefn
 * returns that header unchanged.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    #region

    using System.Collections.Generic;

    using dbCheckShared;

    #endregion

    public class PTPREV
    {
        #region Constructors and Destructors

        public PTPREV()
        {
            // Offsets step by lMaxLen plus a two-byte gap. The 7-byte PrevCare (20 to 27)
            // therefore shifts every later column one byte off the ten-byte grid: DueDate starts
            // at 29, not 30.
            this.PTPREV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPrev", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "PrevCare", siType = 96, lPrec = 6L, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 4, szName = "DueDate", siType = 12, lPrec = 1L, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "Completed", siType = 2, lPrec = 5L, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "CompletedDate", siType = 12, lPrec = 1L, lBegPos = 49L, lEndPos = 57L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "CompletedAppt", siType = 2, lPrec = 10L, lBegPos = 59L, lEndPos = 67L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 69L, lEndPos = 77L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 79L, lEndPos = 87L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "ExamState", siType = 2, lPrec = 5L, lBegPos = 89L, lEndPos = 97L, lMaxLen = 8L }
            };

            // With only one index in the list, siNumIdx 1 and siPrimaryIdx 0 both point at it.
            // siColIdxId { 1 } names the PtPrev column by its siColId.
            this.PTPREV_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTPREV",
                    siIdxId = 1,
                    szName = "PTPREV_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 99 is ExamState's lEndPos of 97 plus the trailing two bytes. Keeping the
            // pattern when adding a column means placing it after 99 and raising siNumCol and
            // lRecSize together.
            this.PTPREV_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPREV",
                siNumCol = 10,
                lRecSize = 99L,
                lBufSize = 146L,
                pColumn = this.PTPREV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTPREV_idx
            };
        }

        #endregion

        #region Properties

        public List<stHdrOO4Ocol> PTPREV_col { get; set; }

        public List<stHdrOO4Oindex> PTPREV_idx { get; set; }

        public stHdrOO4Otbl PTPREV_tab { get; set; }

        #endregion

        #region Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPREV_tab;
        }

        #endregion
    }
}
