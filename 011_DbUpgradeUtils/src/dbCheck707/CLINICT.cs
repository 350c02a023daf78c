/*
 * Defines the CLINICT table: sixteen columns, including ClinicTime, Clinic, Start and End, one
 * column per weekday, and StartDate and EndDate. It also has a non-unique index on Clinic and a
 * primary index on ClinicTime. The constructor fills the column and index lists before building
 * the header that references them, and GetTableDefn returns that header. Every size and offset is
 * a literal that must stay consistent with the others.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLINICT
    {
        public List<stHdrOO4Ocol> CLINICT_col { get; set; }
        public List<stHdrOO4Oindex> CLINICT_idx { get; set; }
        public stHdrOO4Otbl CLINICT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINICT_tab;
        }

        public CLINICT()
        {
            // StartDate and EndDate use siType 12 with lPrec 1 and take 8 bytes, like the siType 2
            // columns. The siType 96 columns are one byte longer than their lPrec. Each column
            // begins two bytes after the previous one ends; for example, Start begins at 53 after
            // Description ends at 51.
            CLINICT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 4, szName = "Start", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "End", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 10, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 11, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 12, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 13, szName = "Import", siType = 96, lPrec = 10, lBegPos = 143, lEndPos = 154, lMaxLen = 11 },
                new stHdrOO4Ocol {siColId = 14, szName = "Period", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 15, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 16, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 176, lEndPos = 184, lMaxLen = 8 }
            };

            CLINICT_idx = new List<stHdrOO4Oindex>();
            // CLINICT_CLINIC is non-unique, so one Clinic value can appear in many rows. Its key
            // is the Clinic column, siColId 2, and its lKeyLen of 10 comes from lMaxLen 8 plus 2.
            CLINICT_idx.Add(new stHdrOO4Oindex { szTableName = "CLINICT", siIdxId = 1, szName = "CLINICT_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            CLINICT_idx.Add(new stHdrOO4Oindex { szTableName = "CLINICT", siIdxId = 2, szName = "CLINICT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // siPrimaryIdx 1 points at the second entry of CLINICT_idx. lRecSize 186 is EndDate's
            // end, 184, plus 2.
            CLINICT_tab = new stHdrOO4Otbl { szTableName = "CLINICT", siNumCol = 16, lRecSize = 186, lBufSize = 266, pColumn = CLINICT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLINICT_idx };

        }
    }
}
