/*
 * Builds a literal description of the UMEMBER table, pairing a type-96 UGroup column with a type-2
 * User column, with one primary index over both columns, and exposes the header through
 * GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class UMEMBER
    {
        public List<stHdrOO4Ocol> UMEMBER_col { get; set; }

        public List<stHdrOO4Oindex> UMEMBER_idx { get; set; }

        public stHdrOO4Otbl UMEMBER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return UMEMBER_tab; }

        public UMEMBER()
        {
            UMEMBER_col = new List<stHdrOO4Ocol> {
            // UGroup(2),
            new () { siColId = 1, szName = "UGroup",          siType = 96, lPrec = 6,  lBegPos = 0,  lEndPos = 7,  lMaxLen = 7},
            // User(3),
            new () { siColId = 2, szName = "User",            siType =  2, lPrec = 10, lBegPos = 9 , lEndPos = 17, lMaxLen = 8}
            };
            // The composite key adds two bytes per key column, so lKeyLen 19 is (7 + 2) for UGroup
            // plus (8 + 2) for User. siFldsInKey 2 matches the two ids in siColIdxId.
            UMEMBER_idx = new List<stHdrOO4Oindex> {
                // UMEMBER_PRIMARY(1)
            new() { szTableName = "UMEMBER", siIdxId = 1, szName = "UMEMBER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2,    lKeyLen = 19,
                    siColIdxId = [1, 2]},
            };
            // lRecSize 19 is User's lEndPos 17 plus two.
            UMEMBER_tab = new stHdrOO4Otbl
            {
                szTableName = "UMEMBER",
                siNumCol = 2, lRecSize = 19, lBufSize = 26,
                pColumn = UMEMBER_col,   // Assign the columns
                siNumIdx = 1,            // Number of indexes in pIndex
                siPrimaryIdx = 0,
                pIndex = UMEMBER_idx      // Assign the indexes
            };
        }
    }
}
