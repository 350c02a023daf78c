/*
 * Builds a fixed description of the UGROUP table in the constructor: two columns, one unique
 * primary index, and a header that holds both lists and is what GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class UGROUP
    {
        public List<stHdrOO4Ocol> UGROUP_col { get; set; }

        public List<stHdrOO4Oindex> UGROUP_idx { get; set; }

        public stHdrOO4Otbl UGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return UGROUP_tab; }

        public UGROUP()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later:
            // UGroup ends at 7 and Description begins at 9. For these type-96 columns lMaxLen is
            // lPrec plus one.
            UGROUP_col = new List<stHdrOO4Ocol> {
            // UGroup(2),
            new () { siColId = 1, szName = "UGroup",          siType = 96, lPrec = 6,  lBegPos = 0,  lEndPos = 7,  lMaxLen = 7},
            // Description(3),
            new() { siColId = 2, szName = "Description",       siType = 96, lPrec = 30, lBegPos = 9 , lEndPos = 40, lMaxLen = 31}
            };
            // lKeyLen 9 is the key column's lMaxLen 7 plus two.
            UGROUP_idx = new List<stHdrOO4Oindex> {
                // UGROUP_PRIMARY(1)
            new() { szTableName = "UGROUP", siIdxId = 1, szName = "UGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,    lKeyLen = 9,
                    siColIdxId = [1]},
            };
            // lRecSize 42 is Description's lEndPos 40 plus two.
            UGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "UGROUP",
                siNumCol = 2, lRecSize = 42, lBufSize = 46,
                pColumn = UGROUP_col,   // Assign the columns
                siNumIdx = 1,            // Number of indexes in pIndex
                siPrimaryIdx = 0,
                pIndex = UGROUP_idx      // Assign the indexes
            };
        }
    }
}
