/*
 * Sets up the APEXPERT table description used by the schema check: twenty-four column descriptors
 * laid out end to end, one unique primary index over ExpertId and ApptNum, and a header that
 * refers to both lists. The constructor fills the lists first and the header last, so the header's
 * pColumn and pIndex hold the lists already built. GetTableDefn then returns that header. The
 * property setters are public, so a caller that replaces a list afterwards leaves the header still
 * holding the old one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class APEXPERT
    {
        public List<stHdrOO4Ocol> APEXPERT_col { get; set; }
        public List<stHdrOO4Oindex> APEXPERT_idx { get; set; }

        public stHdrOO4Otbl APEXPERT_tab { get; set; }

        /// <summary>
        /// Returns the header as it stands. Nothing rebuilds it, so it reflects whatever value was
        /// last assigned to APEXPERT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APEXPERT_tab;
        }

        public APEXPERT()
        {
            // Each column starts two bytes after the previous lEndPos. Type 96 columns take lPrec
            // plus one bytes, so Discipline, with lPrec 6, runs from 71 to 78. Type 2 columns take
            // 8 bytes whatever their lPrec.
            APEXPERT_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol { siColId = 1, szName = "ExpertId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "ApptNum", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 },
new stHdrOO4Ocol { siColId = 5, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 43, lEndPos = 59, lMaxLen = 16 },
new stHdrOO4Ocol { siColId = 6, szName = "Length", siType = 2, lPrec = 10, lBegPos = 61, lEndPos = 69, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 7, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 71, lEndPos = 78, lMaxLen = 7 },
new stHdrOO4Ocol { siColId = 8, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 9, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 10, szName = "Book", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 11, szName = "Instructor", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 12, szName = "Specialist", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 13, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 130, lEndPos = 137, lMaxLen = 7 },
new stHdrOO4Ocol { siColId = 14, szName = "Time0", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 15, szName = "Time1", siType = 2, lPrec = 10, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 16, szName = "Time2", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 17, szName = "Time3", siType = 2, lPrec = 10, lBegPos = 169, lEndPos = 177, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 18, szName = "Time4", siType = 2, lPrec = 10, lBegPos = 179, lEndPos = 187, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 19, szName = "Time5", siType = 2, lPrec = 10, lBegPos = 189, lEndPos = 197, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 20, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 199, lEndPos = 207, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 21, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 209, lEndPos = 217, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 22, szName = "Assistant", siType = 96, lPrec = 10, lBegPos = 219, lEndPos = 230, lMaxLen = 11 },
new stHdrOO4Ocol { siColId = 23, szName = "SecondaryMCBFlag", siType = 2, lPrec = 5, lBegPos = 232, lEndPos = 240, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 24, szName = "PrimaryExclusive", siType = 2, lPrec = 5, lBegPos = 242, lEndPos = 250, lMaxLen = 8 }
            };

            var indexList = new List<stHdrOO4Oindex>();
            // The key is ExpertId then ApptNum, given as siColId values 1 and 2. lKeyLen 20 is
            // their lPrec values of 10 each.
            indexList.Add( new stHdrOO4Oindex
            {
                szTableName = "APEXPERT",
    siIdxId = 1,
    szName = "APEXPERT_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 2,
    lKeyLen = 20,
    siColIdxId = new short[] { 1, 2 }
                });
            APEXPERT_idx = indexList;

            // siNumCol 24 and siNumIdx 1 are the lengths of the two lists, and siPrimaryIdx 0 is
            // the position of the single index. lRecSize 252 is PrimaryExclusive's lEndPos of 250
            // plus two.
            APEXPERT_tab = new stHdrOO4Otbl()
            {
                szTableName = "APEXPERT",
                siNumCol = 24,
                lRecSize = 252,
                lBufSize = 362,
                pColumn = APEXPERT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APEXPERT_idx
            };
        }
    }
}
