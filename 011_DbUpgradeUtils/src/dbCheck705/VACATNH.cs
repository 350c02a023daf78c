/*
 * Describes the VACATNH table as literal data: the constructor builds 17 column entries, three
 * index entries and a table record that bundles both lists. GetTableDefn hands back that record.
 * Nothing is read from a database; every value is fixed in the source. The record is built last
 * because it takes the two lists from the properties, and those are still null until their
 * assignments run.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class VACATNH
    {
        /// <summary>
        /// Column entries in record order. Each lBegPos is the previous lEndPos plus 2, and lMaxLen
        /// equals lEndPos minus lBegPos; for example, Provider runs from 20 to 31, which is 11
        /// bytes.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VACATNH_col { get; set; }
        /// <summary>
        /// Index entries. siColIdxId holds siColId values from VACATNH_col, not list positions, so
        /// { 2 } in VACATNH_ID means the Id column.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VACATNH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VACATNH_tab { get; set; }

        /// <summary>
        /// Returns whatever VACATNH_tab currently holds. That is the constructor's record unless a
        /// caller has replaced it through the public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return VACATNH_tab;
        }

        public VACATNH()
        {
            // For entries with siType 96 or 1, lMaxLen is lPrec plus 1 (Description: 30 gives 31).
            // Entries with siType 2 take 8 bytes whatever their lPrec, whether 5 or 10.
            this.VACATNH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "VacatnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "User", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Type", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 116, lEndPos = 147, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Color", siType = 2, lPrec = 10, lBegPos = 169, lEndPos = 177, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 179, lEndPos = 187, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "SetException", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 209, lEndPos = 217, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen adds up each key column's width plus its 2-byte gap: Id spans 10 to 18,
            // which is 8 bytes, and 8 + 2 gives 10. That is also the distance to the next column's
            // lBegPos.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VACATNH",
                siIdxId = 1,
                szName = "VACATNH_ID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The only primary and unique key is on column 1. It is the second list entry, so the
            // table record sets siPrimaryIdx to 1, which is a zero-based list position and not
            // this siIdxId of 2.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VACATNH",
                siIdxId = 2,
                szName = "VACATNH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique key on column 14 (VacaSet), sized the same way: 8 bytes plus 2 gives 10.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VACATNH",
                siIdxId = 3,
                szName = "VACATNH_VACASET",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 14 }
            });
            this.VACATNH_idx = indexList;

            // siNumCol and siNumIdx match the list counts of 17 and 3. lRecSize 219 is the last
            // column's lEndPos of 217 plus the 2-byte gap.
            this.VACATNH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "VACATNH",
                siNumCol = 17,
                lRecSize = 219,
                lBufSize = 298,
                pColumn = this.VACATNH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.VACATNH_idx
            };
        }
    }
}
