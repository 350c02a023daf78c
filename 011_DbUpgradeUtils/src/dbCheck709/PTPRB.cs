/*
 * Holds the fixed PTPRB table definition: fifteen columns of types 1, 2, 12 and 96, two indexes,
 * and the header returned by GetTableDefn. All values are literals set once in the constructor.
 * The header keeps references to the column and index lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTPRB
    {
        public List<stHdrOO4Ocol> PTPRB_col { get; set; }
        public List<stHdrOO4Oindex> PTPRB_idx { get; set; }
        public stHdrOO4Otbl PTPRB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTPRB_tab; }

        public PTPRB()
        {
            // Type 96 columns follow the text rule lMaxLen = lPrec + 1. So Site (lPrec 3) spans
            // 106 to 110 and Surface (lPrec 6) spans 112 to 119, while Problem, with lPrec 7,
            // takes 8 like the numeric columns. The 4001-long Note pushes every later column past
            // position 4100.
            PTPRB_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 50, lBegPos = 30, lEndPos = 81, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 5, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 83, lEndPos = 104, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 6, szName = "Site", siType = 96, lPrec = 3, lBegPos = 106, lEndPos = 110, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 7, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 112, lEndPos = 119, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 121, lEndPos = 4122, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 9, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4124, lEndPos = 4131, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 10, szName = "AreaFound", siType = 2, lPrec = 5, lBegPos = 4133, lEndPos = 4141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4143, lEndPos = 4151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 4153, lEndPos = 4161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4163, lEndPos = 4171, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4173, lEndPos = 4181, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "Date", siType = 12, lPrec = 1, lBegPos = 4183, lEndPos = 4191, lMaxLen = 8 }
            };

            // The primary index is listed second here, after the non-unique Patient index, so the
            // header's siPrimaryIdx has to be 1 rather than 0.
            List<stHdrOO4Oindex> tmpIndex = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "PTPRB", siIdxId = 1, szName = "PTPRB_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} },
                new stHdrOO4Oindex { szTableName = "PTPRB", siIdxId = 2, szName = "PTPRB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };
            PTPRB_idx = tmpIndex;

            // lRecSize 4193 is Date's lEndPos, 4191, plus 2. lBufSize is a separate literal, 57
            // larger, and is not derived from the column offsets.
            PTPRB_tab = new stHdrOO4Otbl { szTableName = "PTPRB", siNumCol = 15, lRecSize = 4193, lBufSize = 4250, pColumn = PTPRB_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTPRB_idx };
        }
    }
}
