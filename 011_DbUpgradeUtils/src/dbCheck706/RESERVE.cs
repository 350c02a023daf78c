/*
 * Builds the RESERVE table definition: nineteen column descriptors, seven index descriptors and a
 * table descriptor pointing at both lists, all literals set in the constructor and handed out by
 * GetTableDefn. The table descriptor is created last because it captures the two lists by
 * reference. siNumCol, siNumIdx, the record and key lengths and siPrimaryIdx must be kept in step
 * with the lists by hand, since nothing here checks them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706
{
    public class RESERVE
    {
        // Columns
        public List<stHdrOO4Ocol> RESERVE_col { get; set; }
        public List<stHdrOO4Oindex> RESERVE_idx { get; set; }
        /// <summary>
        /// Holds the same list objects as RESERVE_col and RESERVE_idx, so replacing either property
        /// afterwards does not update this descriptor.
        /// </summary>
        public stHdrOO4Otbl RESERVE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return RESERVE_tab; }

        public RESERVE()
        {
            // Offsets follow the same layout, where each slot is lMaxLen + 2 wide. Producer is
            // siType 96 with lPrec 10, so its lMaxLen is 11, its lEndPos is 40 + 11 = 51, and
            // Start begins at 53. Changing any lMaxLen shifts every later column and lRecSize.
            RESERVE_col = new List<stHdrOO4Ocol>() {              
            new stHdrOO4Ocol() { siColId = 1, szName = "Reserve", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 40, lEndPos = 51, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Start", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "End", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 9, szName = "Cancelled", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 10, szName = "Holiday", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 11, szName = "Vacation", siType = 2, lPrec = 10, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 12, szName = "WschitemId", siType = 2, lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 13, szName = "GroupLayout", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 14, szName = "Assistant", siType = 96, lPrec = 10, lBegPos = 133, lEndPos = 144, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 15, szName = "Unavailable", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 16, szName = "Closed", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 17, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 166, lEndPos = 197, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 18, szName = "Restricted", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 19, szName = "Shared", siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8 }
          };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            // Indexes are listed by name, with siIdxId counting from 1. Inserting one renumbers
            // the later entries and can move RESERVE_PRIMARY, which siPrimaryIdx must follow. The
            // siColIdxId order is the key's column order, here Chair, Date, Appointment.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESERVE",
                siIdxId = 1,
                szName = "RESERVE_APPOINTMENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new[] { (short)2, (short)3, (short)8 }
            });

            // Four columns of lMaxLen 8 give lKeyLen 4 × (8 + 2) = 40. The lPrec 5 of Cancelled,
            // Unavailable and Closed does not shrink their share.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESERVE",
                siIdxId = 2,
                szName = "RESERVE_DATEAVAILKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new[] { (short)3, (short)9, (short)15, (short)16 }
            });

            // Uses the same two columns as the first two of APPOINTMENTKEY but in Date, Chair
            // order, so the key is ordered differently.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESERVE",
                siIdxId = 3,
                szName = "RESERVE_DATECHAIRKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new[] { (short)3, (short)2 }
            });

            // This is the fourth entry, hence siPrimaryIdx 3 below.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESERVE",
                siIdxId = 4,
                szName = "RESERVE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new[] { (short)1 }
            });

            // Producer adds 11 + 2 = 13 and Vacation adds 8 + 2 = 10, giving lKeyLen 23.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESERVE",
                siIdxId = 5,
                szName = "RESERVE_PRODUCERVACATIONKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId = new[] { (short)5, (short)11 }
            });

            // Also 23 long: Date contributes 10 and Producer 13.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESERVE",
                siIdxId = 6,
                szName = "RESERVE_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId = new[] { (short)3, (short)5 }
            });

            // A single 8-byte column gives lKeyLen 10. The key is non-unique, so several rows may
            // share a WschitemId.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESERVE",
                siIdxId = 7,
                szName = "RESERVE_WSCHITEMIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new[] { (short)12 }
            });
            RESERVE_idx = indexList;
            // lRecSize 219 is the last lEndPos 217 plus 2, equal to the lMaxLen total of 181 plus
            // 2 for each of the nineteen columns. lBufSize 314 is a separate literal.
            RESERVE_tab = new stHdrOO4Otbl()
            {
                szTableName = "RESERVE",
                siNumCol = 19,
                lRecSize = 219,
                lBufSize = 314,
                pColumn = RESERVE_col,
                siNumIdx = 7,
                pIndex = RESERVE_idx,
                siPrimaryIdx = 3 // index ordinal position in file
            };
        }
    }
}
