/*
 * Describes the CLINMAX table: fifteen columns holding ClinMax, Clinic, ClinicTime and ProcTbl, a
 * DateFrom to DateTo range, Limit and LimitType, and one column per weekday. The constructor
 * builds the column list, then two indexes, then the header that references both, which
 * GetTableDefn returns. Every offset, length and count is a literal, so any change must keep them
 * in step.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLINMAX
    {
        public List<stHdrOO4Ocol> CLINMAX_col { get; set; }
        public List<stHdrOO4Oindex> CLINMAX_idx { get; set; }
        public stHdrOO4Otbl CLINMAX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINMAX_tab;
        }

        public CLINMAX()
        {
            // All columns are 8 bytes wide and use siType 2 or 12. Each lBegPos is the previous
            // lEndPos plus 2, giving starts of 0, 10, 20 and so on, up to Sunday at 140.
            CLINMAX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClinMax", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "ProcTbl", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "DateFrom", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "DateTo", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "Limit", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "LimitType", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 10, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 11, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 12, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 13, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 14, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 15, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8 }
            };

            CLINMAX_idx = new List<stHdrOO4Oindex>();
            // The key combines Clinic, ClinicTime, DateFrom and DateTo (siColId 2, 3, 5 and 6) in
            // that order. Four columns at lMaxLen 8 plus 2 each give lKeyLen 40. The index is
            // non-unique, so the same combination may repeat.
            CLINMAX_idx.Add(new stHdrOO4Oindex { szTableName = "CLINMAX", siIdxId = 1, szName = "CLINMAX_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 2, 3, 5, 6 } });
            CLINMAX_idx.Add(new stHdrOO4Oindex { szTableName = "CLINMAX", siIdxId = 2, szName = "CLINMAX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 150 is Sunday's end, 148, plus 2. siPrimaryIdx 1 is the primary index's
            // position in CLINMAX_idx.
            CLINMAX_tab = new stHdrOO4Otbl { szTableName = "CLINMAX", siNumCol = 15, lRecSize = 150, lBufSize = 234, pColumn = CLINMAX_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLINMAX_idx };

        }
    }
}
