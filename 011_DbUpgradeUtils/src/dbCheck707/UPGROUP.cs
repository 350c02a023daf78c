/*
 * Builds a literal description of the UPGROUP table: a User column, a PGroup column and one
 * primary index over both, all held by a header returned from GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class UPGROUP
    {
        public List<stHdrOO4Ocol> UPGROUP_col { get; set; }

        public List<stHdrOO4Oindex> UPGROUP_idx { get; set; }

        public stHdrOO4Otbl UPGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return UPGROUP_tab; }

        public UPGROUP()
        {
            // The type-2 User column takes bytes 0 to 8, and the type-96 PGroup column starts at
            // 10. PGroup's lMaxLen 7 is its lPrec 6 plus one.
            UPGROUP_col = new List<stHdrOO4Ocol> {
            // User(2),
            new () { siColId = 1, szName = "User",            siType =  2, lPrec = 10, lBegPos = 0,  lEndPos = 8,  lMaxLen = 8},
            // PGroup(3)
            new () { siColId = 2, szName = "PGroup",          siType = 96, lPrec = 6,  lBegPos = 10 , lEndPos = 17, lMaxLen = 7}
            };
            // lKeyLen 19 is (8 + 2) + (7 + 2), and siColIdxId lists User first, then PGroup.
            UPGROUP_idx = new List<stHdrOO4Oindex> {
                // UPGROUP_PRIMARY(1)
            new() { szTableName = "UPGROUP", siIdxId = 1, szName = "UPGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2,    lKeyLen = 19,
                    siColIdxId = [1, 2]},
            };
            // lRecSize 19 is PGroup's lEndPos 17 plus two.
            UPGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "UPGROUP",
                siNumCol = 2, lRecSize = 19, lBufSize = 22,
                pColumn = UPGROUP_col,   // Assign the columns
                siNumIdx = 1,            // Number of indexes in pIndex
                siPrimaryIdx = 0,
                pIndex = UPGROUP_idx      // Assign the indexes
            };
        }
    }
}
