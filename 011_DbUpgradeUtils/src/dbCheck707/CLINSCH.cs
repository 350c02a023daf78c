/*
 * Holds the CLINSCH table layout as literal data: thirteen column records, two index records and a
 * header that points at both lists. The constructor builds the columns, then the indexes, then the
 * header, and GetTableDefn returns that header. Sizes and counts are typed in rather than
 * computed, so each must be kept consistent with the lists by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLINSCH
    {
       public List<dbCheckShared.stHdrOO4Ocol> CLINSCH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CLINSCH_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl CLINSCH_tab { get; set; }

        /// <summary>
        /// Returns whatever CLINSCH_tab holds at call time, which the public setter can replace
        /// after construction.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLINSCH_tab;
        }

        public CLINSCH()
        {
            // Each column begins two past the previous end (ClinSch ends at 8, so Type begins at
            // 10). The siType 2 columns span 8 whatever their lPrec, while Overdue and Description
            // get an lMaxLen of lPrec plus one (6 gives 7, 30 gives 31).
            CLINSCH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ClinSch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8 }
            };
            // CLINSCH_TYPE is a non-unique key on Type and Overdue. Its lKeyLen is 19 = (8 + 2) +
            // (7 + 2), the same per-column rule that gives the primary key 10 from ClinSch's
            // lMaxLen of 8.
            CLINSCH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "CLINSCH", siIdxId = 1, szName = "CLINSCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "CLINSCH", siIdxId = 2, szName = "CLINSCH_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 2, 3 } }
            };
            // Built last so that pColumn and pIndex receive the lists above rather than null.
            // lRecSize 152 is Sunday's lEndPos of 150 plus two, and siPrimaryIdx 0 matches the
            // primary index's first place in pIndex.
            CLINSCH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CLINSCH",
                siNumCol = 13,
                lRecSize = 152,
                lBufSize = 218,
                pColumn = CLINSCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CLINSCH_idx
            };
        }
    }
}
