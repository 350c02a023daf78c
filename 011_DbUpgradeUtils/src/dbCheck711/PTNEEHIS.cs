/*
 * Builds a fixed definition of the PTNEEHIS table. Its first column is a per-row key, and columns
 * 2 to 10 repeat the nine PTNEED columns with the same types and precisions, each shifted 10 bytes
 * along. Two indexes, a non-unique one on Patient and a unique primary one on the first column,
 * are gathered with the columns into one table record. The constructor fills it all, and
 * GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTNEEHIS
    {
        public List<stHdrOO4Ocol> PTNEEHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTNEEHIS_idx { get; set; }
        public stHdrOO4Otbl PTNEEHIS_tab { get; set; }
        
        /// <summary>
        /// Returns whatever PTNEEHIS_tab currently holds, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNEEHIS_tab;
        }

        public PTNEEHIS()
        {
            // Offsets follow the previous lEndPos plus 2: PtNeed ends at 18, so Patient begins at
            // 20. Note takes 79 to 180 (101 bytes for lPrec 100), and NeedSts follows at 182.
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
                new stHdrOO4Ocol { siColId = 10, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 182, lEndPos = 189, lMaxLen = 7 },
            };

            PTNEEHIS_idx = new List<stHdrOO4Oindex>();
            // Key column is siColId 3, Patient; lKeyLen 10 equals its lPrec.
            PTNEEHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTNEEHIS", siIdxId = 1, szName = "PTNEEHIS_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            PTNEEHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTNEEHIS", siIdxId = 2, szName = "PTNEEHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PTNEEHIS_tab = new stHdrOO4Otbl();
            PTNEEHIS_tab.szTableName = "PTNEEHIS";
            PTNEEHIS_tab.siNumCol = 10;
            // NeedSts ends at 189, plus the 2-byte gap, so 191, which is exactly 10 more than
            // PTNEED because of the added leading column.
            PTNEEHIS_tab.lRecSize = 191;
            PTNEEHIS_tab.lBufSize = 230;
            PTNEEHIS_tab.pColumn = PTNEEHIS_col;
            PTNEEHIS_tab.siNumIdx = 2;
            // Zero-based position of PTNEEHIS_PRIMARY in the list, which was added second; it is
            // not its siIdxId of 2.
            PTNEEHIS_tab.siPrimaryIdx = 1;
            PTNEEHIS_tab.pIndex = PTNEEHIS_idx;
        }
    }
}
