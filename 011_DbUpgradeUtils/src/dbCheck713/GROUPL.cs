/*
 * Lays out the GROUPL table as data: fifteen column entries with byte positions, three index
 * entries keyed by siColId, and a table entry pointing at both lists. The constructor fills
 * columns, then indexes, then the table entry, which GetTableDefn returns for callers to read the
 * layout through pColumn and pIndex.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class GROUPL
    {
        /// <summary>
        /// Held by reference in GROUPL_tab.pColumn as well, so the two views stay in step only
        /// while the list is edited in place.
        /// </summary>
        public List<stHdrOO4Ocol> GROUPL_col { get; set; }
        public List<stHdrOO4Oindex> GROUPL_idx { get; set; }
        public stHdrOO4Otbl GROUPL_tab { get; set; }

        /// <summary>
        /// Returns the stored entry without copying or rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => GROUPL_tab;

        public GROUPL()
        {
            // Offsets follow lBegPos of the next column = lEndPos of the previous + 2. The 31-wide
            // Description (30 to 61) shifts everything after it: From starts at 63 instead of 40,
            // and the last column, WorkSchType, ends at 171.
            GROUPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "GroupLayout", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "From", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "To", siType = 12, lPrec = 1, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Days0", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Days1", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Days2", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Days3", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Days4", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Days5", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Days6", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Daily", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8 }
            };

            var temp = new List<stHdrOO4Oindex>();

            // Key on column 2 (Clinic), an 8-wide column, so lKeyLen is 8 + 2 = 10.
            temp.Add(new stHdrOO4Oindex { szTableName = "GROUPL", siIdxId = 1, szName = "GROUPL_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Second entry, so siPrimaryIdx below is 1 even though siIdxId is 2.
            temp.Add(new stHdrOO4Oindex { szTableName = "GROUPL", siIdxId = 2, szName = "GROUPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Two-part key on columns 3 and 5 (ClinicTime, From), skipping Description. Each part
            // is 8 wide, so lKeyLen is 2 × 10 = 20, and siFldsInKey 2 matches the array length.
            temp.Add(new stHdrOO4Oindex { szTableName = "GROUPL", siIdxId = 3, szName = "GROUPL_TIMEFROM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 5 } });
            
            GROUPL_idx = temp;

            // Built after both lists so it can store them. siNumCol 15 and siNumIdx 3 match the
            // list counts, and lRecSize 173 is WorkSchType's lEndPos 171 plus 2.
            GROUPL_tab = new stHdrOO4Otbl
            {
                szTableName = "GROUPL",
                siNumCol = 15,
                lRecSize = 173,
                lBufSize = 250,
                pColumn = GROUPL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = GROUPL_idx
            };
 
        }
    }
}
