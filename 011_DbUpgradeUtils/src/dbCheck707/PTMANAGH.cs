/*
 * Defines the PTMANAGH table layout as fixed data: eleven columns, two indexes, and a header that
 * points at both lists and is returned by GetTableDefn. Columns 5 to 11 have the same names,
 * siType, lPrec and widths as the seven PTMANAGE columns, in the same order, shifted 40 bytes
 * further into the record. The first four columns come before them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTMANAGH
    {
        #region "properties"

        public List<stHdrOO4Ocol> PTMANAGH_col { get; set; } 
        public List<stHdrOO4Oindex> PTMANAGH_idx { get; set; } 
        public stHdrOO4Otbl PTMANAGH_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor. Its column and index lists are the same
        /// objects as PTMANAGH_col and PTMANAGH_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGH_tab;
        }

        #endregion

        #region "Constructor"

        public PTMANAGH()
        {

            // All eleven columns are 8 bytes with a 2-byte gap, so column n begins at (n-1)*10.
            // For example, Patient, column 5, begins at 40 and ends at 48.
            PTMANAGH_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "PtManageHist", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }
            };

            // The non-unique Patient index (siColId 5) is listed first and the unique primary
            // index on siColId 1 second. Each key is a single column, giving lKeyLen 10.
            PTMANAGH_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "PTMANAGH", siIdxId = 1, szName = "PTMANAGH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{5} },
            new stHdrOO4Oindex { szTableName = "PTMANAGH", siIdxId = 2, szName = "PTMANAGH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
            };

            // siPrimaryIdx is 1 because it is a zero-based position in PTMANAGH_idx and
            // PTMANAGH_PRIMARY is the second entry, even though that index's siIdxId is 2.
            // lRecSize 110 is the last lEndPos, 108, plus 2.
            PTMANAGH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTMANAGH",
                siNumCol = 11,
                lRecSize = 110,
                lBufSize = 170,
                pColumn = PTMANAGH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTMANAGH_idx
            };

        }

        #endregion

    }
}
