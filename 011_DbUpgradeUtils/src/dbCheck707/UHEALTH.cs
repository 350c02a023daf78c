/*
 * Builds a literal description of the UHEALTH table for GetTableDefn: nine columns at fixed byte
 * offsets, a unique primary index on UHealth, a non-unique index on User, and a header holding
 * both lists. Every value is a literal set in the constructor. A layout change therefore means
 * editing the offsets, the record size and the counts together.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class UHEALTH
    {
        public List<stHdrOO4Ocol> UHEALTH_col { get; set; }

        public List<stHdrOO4Oindex> UHEALTH_idx { get; set; }

        public stHdrOO4Otbl UHEALTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return UHEALTH_tab; }

        public UHEALTH()
        {
            // Offsets chain as lBegPos + lMaxLen = lEndPos, with two bytes before the next column.
            // For example, Category starts at 29 and ends at 29 + 31 = 60, and Date starts at 62,
            // so widening one column shifts every later lBegPos and lEndPos.
            UHEALTH_col = new List<stHdrOO4Ocol> {
            // UHealth(2),
            new () { siColId = 1, szName = "UHealth",         siType =  2, lPrec = 10, lBegPos = 0,  lEndPos = 8,  lMaxLen = 8},
            // User(3),
            new () { siColId = 2, szName = "User",            siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            // Health(4),
            new () { siColId = 3, szName = "Health",          siType = 96, lPrec = 6,  lBegPos = 20, lEndPos = 27, lMaxLen = 7},
            // Category(5),
            new () { siColId = 4, szName = "Category",        siType =  1, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31},
            // Date(6),
            new () { siColId = 5, szName = "Date",            siType = 12, lPrec = 1,  lBegPos = 62, lEndPos = 70, lMaxLen = 8},
            // ExpiryDate(7),
            new () { siColId = 6, szName = "ExpiryDate",      siType = 12, lPrec = 1,  lBegPos = 72, lEndPos = 80, lMaxLen = 8},
            // Deleted(8),
            new () { siColId = 7, szName = "Deleted",         siType =  2, lPrec = 5,  lBegPos = 82, lEndPos = 90, lMaxLen = 8},
            // Audit(9),
            new () { siColId = 8, szName = "Audit",           siType =  2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
            // Note(10)
            new () { siColId = 9, szName = "Note",           siType =  1, lPrec = 1000, lBegPos = 102, lEndPos = 1103, lMaxLen = 1001}
            };
            // The second entry indexes User, siColId 2, and with siUnique 0 it allows repeats. Its
            // lKeyLen 10 is User's lMaxLen 8 plus two.
            UHEALTH_idx = new List<stHdrOO4Oindex> {
                // UHEALTH_PRIMARY(1)
            new() { szTableName = "UHEALTH", siIdxId = 1, szName = "UHEALTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,    lKeyLen = 10,
                    siColIdxId = [1]},
            // UHEALTH_USER(2)
            new() { szTableName = "UHEALTH", siIdxId = 2, szName = "UHEALTH_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1,    lKeyLen = 10,
                    siColIdxId = [2]},
            };
            // lRecSize 1105 is Note's lEndPos 1103 plus two. siNumCol and siNumIdx are literals
            // matching the list counts, not computed from them. siPrimaryIdx 0 is the position of
            // UHEALTH_PRIMARY in pIndex.
            UHEALTH_tab = new stHdrOO4Otbl
            {
                szTableName = "UHEALTH",
                siNumCol = 9, lRecSize = 1105, lBufSize = 1142,
                pColumn = UHEALTH_col,   // Assign the columns
                siNumIdx = 2,            // Number of indexes in pIndex
                siPrimaryIdx = 0,
                pIndex = UHEALTH_idx      // Assign the indexes
            };
        }
    }
}
