/*
 * Defines the CLINIC table layout: eighteen columns, a non-unique index on Import, a primary index
 * on Clinic, and a header that ties the two lists together. The constructor builds the columns,
 * then the indexes, then the header, since the header refers to both lists. GetTableDefn returns
 * that header. Positions, key lengths and counts are all literal values that have to agree with
 * each other by hand.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLINIC
    {
        public List<stHdrOO4Ocol> CLINIC_col { get; set; }
        public List<stHdrOO4Oindex> CLINIC_idx { get; set; }
        public stHdrOO4Otbl CLINIC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINIC_tab;
        }

        public CLINIC()
        {
            // Columns with siType 2 take 8 bytes. Columns with siType 96 have an lMaxLen one more
            // than lPrec, for example Provider with lPrec 10 and lMaxLen 11. Every column starts
            // two bytes after the previous one ends.
            CLINIC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 3, szName = "UseInstSch", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Selectable", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "AutoCheckIn", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "CancelCharge", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "FailCharge", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "UseApptProvider", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 10, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 113, lEndPos = 124, lMaxLen = 11 },
                new stHdrOO4Ocol {siColId = 11, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 126, lEndPos = 133, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 12, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 135, lEndPos = 142, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 13, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 144, lEndPos = 151, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 14, szName = "StartChkMethod", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 15, szName = "Import", siType = 96, lPrec = 10, lBegPos = 163, lEndPos = 174, lMaxLen = 11 },
                new stHdrOO4Ocol {siColId = 16, szName = "StartChkTxConsent", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 17, szName = "CustomLocation", siType = 96, lPrec = 6, lBegPos = 186, lEndPos = 193, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 18, szName = "RulesOffset", siType = 2, lPrec = 10, lBegPos = 195, lEndPos = 203, lMaxLen = 8 }
            };

            CLINIC_idx = new List<stHdrOO4Oindex>();
            // This index is neither primary nor unique, so several rows may share an Import value.
            // Its lKeyLen 13 is Import's lMaxLen 11 plus 2, and 15 is Import's siColId.
            CLINIC_idx.Add(new stHdrOO4Oindex { szTableName = "CLINIC", siIdxId = 1, szName = "CLINIC_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 15 } });
            CLINIC_idx.Add(new stHdrOO4Oindex { szTableName = "CLINIC", siIdxId = 2, szName = "CLINIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // The primary index is second in CLINIC_idx, so siPrimaryIdx is 1 even though its
            // siIdxId is 2. lRecSize 205 is RulesOffset's end, 203, plus 2.
            CLINIC_tab = new stHdrOO4Otbl { szTableName = "CLINIC", siNumCol = 18, lRecSize = 205, lBufSize = 274, pColumn = CLINIC_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLINIC_idx };

        }
    }
}
