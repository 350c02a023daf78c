/*
 * Builds the fixed PTNEEHIS table definition and returns its header through GetTableDefn. Columns
 * 2 to 10 repeat PTNEED's nine columns, with the same names, types and widths, each shifted 10
 * bytes to make room for a leading PtNeeHis column. As in PTNEED, the patient index comes first
 * and the primary index second.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTNEEHIS
    {
        #region "properties"

        public List<stHdrOO4Ocol> PTNEEHIS_col { get; set; } 
        public List<stHdrOO4Oindex> PTNEEHIS_idx { get; set; } 
        public stHdrOO4Otbl PTNEEHIS_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor. It references the same lists exposed as
        /// PTNEEHIS_col and PTNEEHIS_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNEEHIS_tab;
        }

        #endregion

        #region "Constructor"

        public PTNEEHIS()
        {

            // Offsets follow lBegPos + lMaxLen = lEndPos, with 2 bytes before the next column.
            // NeedCode runs 30 to 37, so NeedDate starts at 39; Note runs 79 to 180, so NeedSts
            // starts at 182.
            PTNEEHIS_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "PtNeeHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 5, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 100, lBegPos = 79, lEndPos = 180, lMaxLen = 101 },
            new stHdrOO4Ocol { siColId = 10, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 182, lEndPos = 189, lMaxLen = 7 }
            };

            // Patient is siColId 3 here, not 2 as in PTNEED, because PtNeed takes the second
            // column. The primary key is on siColId 1, and both keys are 10 long.
            PTNEEHIS_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "PTNEEHIS", siIdxId = 1, szName = "PTNEEHIS_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{3} },
            new stHdrOO4Oindex { szTableName = "PTNEEHIS", siIdxId = 2, szName = "PTNEEHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
            };

            // lRecSize 191 is NeedSts's lEndPos, 189, plus 2, which is 10 more than PTNEED's 181
            // because of the extra leading column. siPrimaryIdx 1 selects PTNEEHIS_PRIMARY, the
            // second list entry.
            PTNEEHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTNEEHIS",
                siNumCol = 10,
                lRecSize = 191,
                lBufSize = 230,
                pColumn = PTNEEHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTNEEHIS_idx
            };

        }

        #endregion

    }
}
