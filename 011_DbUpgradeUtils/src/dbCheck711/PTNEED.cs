/*
 * Builds a fixed definition of the PTNEED table. It holds nine column descriptors of mixed widths,
 * a non-unique index on the patient column and a unique primary index on the first column, all
 * gathered into one table record. The constructor sets everything, and GetTableDefn returns that
 * record afterwards.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTNEED
    {
        public List<stHdrOO4Ocol> PTNEED_col { get; set; }
        public List<stHdrOO4Oindex> PTNEED_idx { get; set; }
        public stHdrOO4Otbl PTNEED_tab { get; set; }
        
        /// <summary>
        /// Returns whatever PTNEED_tab currently holds, not a copy, so a caller's edits show up
        /// here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNEED_tab;
        }

        public PTNEED()
        {
            // Column widths vary, but each lBegPos is still the previous lEndPos plus 2, and
            // lMaxLen is lEndPos minus lBegPos. For example, NeedCode spans 20 to 27 (7 bytes, one
            // more than its lPrec of 6), so NeedDate starts at 29; Note spans 69 to 170 (101 = 100
            // + 1).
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
                new stHdrOO4Ocol { siColId = 9, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 172, lEndPos = 179, lMaxLen = 7 },
            };

            PTNEED_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions: 2 is Patient, whose lPrec of 10
            // gives lKeyLen 10, whereas list position 2 would be NeedCode with lPrec 6.
            PTNEED_idx.Add(new stHdrOO4Oindex { szTableName = "PTNEED", siIdxId = 1, szName = "PTNEED_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTNEED_idx.Add(new stHdrOO4Oindex { szTableName = "PTNEED", siIdxId = 2, szName = "PTNEED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PTNEED_tab = new stHdrOO4Otbl();
            PTNEED_tab.szTableName = "PTNEED";
            PTNEED_tab.siNumCol = 9;
            // NeedSts ends at 179, and adding the 2-byte gap gives 181.
            PTNEED_tab.lRecSize = 181;
            PTNEED_tab.lBufSize = 214;
            PTNEED_tab.pColumn = PTNEED_col;
            PTNEED_tab.siNumIdx = 2;
            // 1 is the zero-based list position of PTNEED_PRIMARY, which was added second.
            PTNEED_tab.siPrimaryIdx = 1;
            PTNEED_tab.pIndex = PTNEED_idx;
        }
    }
}
