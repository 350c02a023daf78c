/*
 * Describes one table's layout as plain data: thirteen column entries, two index entries and a
 * header built from them, all fixed in the constructor. Each column records an id, a name, a type
 * code, a precision and a byte span from lBegPos to lEndPos within a record. Each index names its
 * key columns by siColId. The header carries the counts, the record and buffer sizes and both
 * lists, and GetTableDefn hands that header to the caller.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLINSCH
    {
        /// <summary>
        /// Column entries in siColId order, 1 to 13; each begins two bytes after the previous one
        /// ends, e.g. ClinSch spans 0 to 8, so Type begins at 10, and Sunday ends at 150.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CLINSCH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CLINSCH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CLINSCH_tab { get; set; }
        /// <summary>
        /// Returns the current value of CLINSCH_tab, which the constructor sets; it builds nothing
        /// itself.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLINSCH_tab;
        }
        /// <summary>
        /// Builds the columns, then the indexes, then the header, because the header is initialised
        /// from the two lists and would receive null for either one not yet assigned.
        /// </summary>
        public CLINSCH()
        {
            CLINSCH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // In this table every siType 2 column takes 8 bytes whatever its lPrec (5 or
                    // 10), siType 96 takes lPrec plus 1 (Overdue 6 + 1 = 7, Description 30 + 1 =
                    // 31), siType 12 takes 8 with lPrec 1, and lEndPos is lBegPos plus lMaxLen.
                    siColId = 1,
                    szName = "ClinSch",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 29,
                    lEndPos = 60,
                    lMaxLen = 31,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8,
                }
            };
            // Each key length is the sum of its columns' lMaxLen plus 2 per column: the primary
            // key on ClinSch is 8 + 2 = 10, and CLINSCH_TYPE on Type and Overdue is (8 + 2) + (7 +
            // 2) = 19.
            CLINSCH_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex()
                {
                    // siColIdxId holds siColId values, not list positions: {2, 3} must mean Type
                    // and Overdue for the 19-byte key to add up, and siFldsInKey matches the
                    // array's length.
                    szTableName = "CLINSCH",
                    siIdxId = 1,
                    szName = "CLINSCH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1},
                },
                new dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "CLINSCH",
                    siIdxId = 2,
                    szName = "CLINSCH_TYPE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] {2, 3},
                }
            };
            // siNumCol 13 and siNumIdx 2 repeat the list counts, so adding a column or index means
            // raising them too; lRecSize 152 is Sunday's lEndPos of 150 plus 2, and siPrimaryIdx 0
            // is the position of CLINSCH_PRIMARY in CLINSCH_idx.
            CLINSCH_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CLINSCH",
                siNumCol = 13,
                lRecSize = 152,
                lBufSize = 218,
                pColumn = CLINSCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CLINSCH_idx,
            };
        }
    }
}
