/*
 * Builds a literal description of the UHEALHIS table: ten columns laid end to end in one record, a
 * unique primary index on UHealHis, a non-unique index on UHealth, and a header holding both lists
 * that GetTableDefn hands out. Its columns from UHealth onward have the same types and sizes as in
 * UHEALTH. Each starts ten bytes later because UHealHis comes first.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class UHEALHIS
    {
        public List<stHdrOO4Ocol> UHEALHIS_col { get; set; }

        public List<stHdrOO4Oindex> UHEALHIS_idx { get; set; }

        public stHdrOO4Otbl UHEALHIS_tab { get; set; }

        /// <summary>
        /// The header's pColumn and pIndex are the same List objects as UHEALHIS_col and
        /// UHEALHIS_idx, so editing items through either is seen by both. Assigning a new list to a
        /// property afterward leaves the header's list unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return UHEALHIS_tab; }

        public UHEALHIS()
        {
            // For types 2 and 12, lMaxLen is 8 whatever lPrec is; Deleted has lPrec 5 and Audit
            // has lPrec 10. For type 96 and type 1, lMaxLen is lPrec plus one, so Note with lPrec
            // 1000 runs from 112 to 112 + 1001 = 1113.
            UHEALHIS_col = new List<stHdrOO4Ocol> {
            // UHealHis(2),
            new () { siColId = 1, szName = "UHealHis",        siType =  2, lPrec = 10, lBegPos = 0,  lEndPos = 8,  lMaxLen = 8},
            // UHealth(3),
            new () { siColId = 2, szName = "UHealth",         siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            // User(4),
            new () { siColId = 3, szName = "User",            siType =  2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            // Health(5),
            new () { siColId = 4, szName = "Health",          siType = 96, lPrec = 6,  lBegPos = 30, lEndPos = 37, lMaxLen = 7},
            // Category(6),
            new () { siColId = 5, szName = "Category",        siType =  1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31},
            // Date(7),
            new () { siColId = 6, szName = "Date",            siType = 12, lPrec = 1,  lBegPos = 72, lEndPos = 80, lMaxLen = 8},
            // ExpiryDate(8),
            new () { siColId = 7, szName = "ExpiryDate",      siType = 12, lPrec = 1,  lBegPos = 82, lEndPos = 90, lMaxLen = 8},
            // Deleted(9),
            new () { siColId = 8, szName = "Deleted",         siType =  2, lPrec = 5,  lBegPos = 92, lEndPos = 100, lMaxLen = 8},
            // Audit(10),
            new () { siColId = 9, szName = "Audit",           siType =  2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
            // Note(11)
            new () { siColId = 10, szName = "Note",           siType =  1, lPrec = 1000, lBegPos = 112, lEndPos = 1113, lMaxLen = 1001}
            };
            // siColIdxId holds siColId values, not list positions. Each lKeyLen 10 is the key
            // column's lMaxLen 8 plus two, and the second index, with siUnique 0, allows repeated
            // UHealth values.
            UHEALHIS_idx = new List<stHdrOO4Oindex> {
                // UHEALHIS_PRIMARY(1)
            new() { szTableName = "UHEALHIS", siIdxId = 1, szName = "UHEALHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,    lKeyLen = 10,
                    siColIdxId = [1]},
            // UHEALHIS_UHEALTH(2)
            new() { szTableName = "UHEALHIS", siIdxId = 2, szName = "UHEALHIS_UHEALTH", siPrimary = 0, siUnique = 0, siFldsInKey = 1,    lKeyLen = 10,
                    siColIdxId = [2]},
            };
            // lRecSize 1115 is Note's lEndPos 1113 plus two.
            UHEALHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "UHEALHIS",
                siNumCol = 10, lRecSize = 1115, lBufSize = 1158,
                pColumn = UHEALHIS_col,   // Assign the columns
                siNumIdx = 2,            // Number of indexes in pIndex
                siPrimaryIdx = 0,
                pIndex = UHEALHIS_idx      // Assign the indexes
            };
        }
    }
}
