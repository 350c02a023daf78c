/*
 * Builds the fixed PTNEED table definition: nine columns of mixed widths, a non-unique index on
 * Patient and a unique primary index, and a header linking both lists. GetTableDefn returns that
 * header; the lists stay reachable through the public properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTNEED
    {
        #region "properties"

        public List<stHdrOO4Ocol> PTNEED_col { get; set; } 
        public List<stHdrOO4Oindex> PTNEED_idx { get; set; } 
        public stHdrOO4Otbl PTNEED_tab { get; set; }

        /// <summary>
        /// Returns the header set up by the constructor, or whatever a caller later assigned to
        /// PTNEED_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNEED_tab;
        }

        #endregion

        #region "Constructor"

        public PTNEED()
        {

            // Widths vary in this table. NeedCode takes 7 bytes (20 to 27), so NeedDate starts at
            // 29, and Note takes 101 bytes (69 to 170). For the siType 96 and siType 1 columns,
            // lMaxLen is lPrec + 1. The siType 2 and 12 columns stay at 8 bytes whatever their
            // lPrec.
            PTNEED_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 4, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 100, lBegPos = 69, lEndPos = 170, lMaxLen = 101 },
            new stHdrOO4Ocol { siColId = 9, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 172, lEndPos = 179, lMaxLen = 7 }
            };

            // PATIENTKEY (siColId 2) comes first and the primary key on siColId 1 second. Each key
            // is one 8-byte column plus a 2-byte gap, giving lKeyLen 10.
            PTNEED_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "PTNEED", siIdxId = 1, szName = "PTNEED_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
            new stHdrOO4Oindex { szTableName = "PTNEED", siIdxId = 2, szName = "PTNEED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
            };

            // lRecSize 181 is NeedSts's lEndPos, 179, plus 2. siPrimaryIdx 1 points at the second
            // entry of PTNEED_idx, PTNEED_PRIMARY.
            PTNEED_tab = new stHdrOO4Otbl
            {
                szTableName = "PTNEED",
                siNumCol = 9,
                lRecSize = 181,
                lBufSize = 214,
                pColumn = PTNEED_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTNEED_idx
            };

        }

        #endregion

    }
}
