/*
 * Describes the VENDOR table as literal data: the constructor fills a 20-entry column list and a
 * one-entry index list. It then wraps both in a table record, which GetTableDefn returns. Columns
 * follow one another with a 2-byte gap, so each lBegPos is the previous lEndPos plus 2. The record
 * is built only after both properties are set, because it reads them.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class VENDOR
    {
        /// <summary>
        /// Column entries in record order. lMaxLen is lEndPos minus lBegPos; for example, Name runs
        /// from 10 to 61, which is 51 bytes.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VENDOR_col { get; set; }
        /// <summary>
        /// Holds a single index, so the table's siPrimaryIdx of 0 points at it.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VENDOR_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VENDOR_tab { get; set; }

        /// <summary>
        /// Returns the current VENDOR_tab value. That is the constructor's record unless it has
        /// been reassigned through the public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return VENDOR_tab;
        }

        public VENDOR()
        {
            // Entries with siType 1 or 96 reserve lPrec plus 1 bytes (Postal: 15 gives 16).
            // Entries with siType 2 reserve 8 bytes each.
            this.VENDOR_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 1, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 1, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "City", siType = 1, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 1, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 1, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "AddressOther", siType = 1, lPrec = 15, lBegPos = 183, lEndPos = 199, lMaxLen = 16 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 201, lEndPos = 206, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 208, lEndPos = 217, lMaxLen = 9 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Salesman", siType = 1, lPrec = 50, lBegPos = 219, lEndPos = 270, lMaxLen = 51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "SalesArea", siType = 96, lPrec = 4, lBegPos = 272, lEndPos = 277, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "SalesPhone", siType = 96, lPrec = 8, lBegPos = 279, lEndPos = 288, lMaxLen = 9 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "SalesExt", siType = 1, lPrec = 6, lBegPos = 290, lEndPos = 297, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "SalesEMail", siType = 1, lPrec = 100, lBegPos = 299, lEndPos = 400, lMaxLen = 101 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 402, lEndPos = 4403, lMaxLen = 4001 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4405, lEndPos = 4413, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "SalesOthArea", siType = 96, lPrec = 4, lBegPos = 4415, lEndPos = 4420, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "SalesOthPhone", siType = 96, lPrec = 8, lBegPos = 4422, lEndPos = 4431, lMaxLen = 9 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "SalesOthLoc", siType = 96, lPrec = 8, lBegPos = 4433, lEndPos = 4442, lMaxLen = 9 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Unique primary key on column 1 (Vendor). lKeyLen 10 is that column's 8 bytes plus
            // the 2-byte gap.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VENDOR",
                siIdxId = 1,
                szName = "VENDOR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.VENDOR_idx = indexList;

            // lRecSize 4444 is the last lEndPos of 4442 plus 2. Comment alone takes 4001 of those
            // bytes (402 to 4403), so changing its lPrec shifts every later lBegPos and the record
            // size. siNumCol of 20 and siNumIdx of 1 equal the list counts.
            this.VENDOR_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "VENDOR",
                siNumCol = 20,
                lRecSize = 4444,
                lBufSize = 4482,
                pColumn = this.VENDOR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.VENDOR_idx
            };
        }
    }
}
