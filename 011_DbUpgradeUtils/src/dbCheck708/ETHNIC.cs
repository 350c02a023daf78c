/*
 * Holds a hardcoded four-column layout with a single primary index on the first column. The
 * constructor assembles the columns, the index and the header in that order, and GetTableDefn
 * returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class ETHNIC
    {
        public List<stHdrOO4Ocol> ETHNIC_col { get; set; }
        public List<stHdrOO4Oindex> ETHNIC_idx { get; set; }
        public stHdrOO4Otbl ETHNIC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ETHNIC_tab;
        }
        public ETHNIC()
        {
            // Offsets chain with a two-byte gap. Ethnic ends at 7, and Description starts at 9 and
            // ends at 40, since lMaxLen 31 is lPrec 30 plus 1. The next column starts at 42.
            ETHNIC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Ethnic", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol{siColId = 3, szName = "USType", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
            };
            var temp = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is column 1's lMaxLen of 7 plus the two-byte gap.
            temp.Add(new stHdrOO4Oindex { szTableName = "ETHNIC", siIdxId = 1, szName = "ETHNIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            ETHNIC_idx = temp;
            // lRecSize 62 equals the last lEndPos of 60 plus 2.
            ETHNIC_tab = new stHdrOO4Otbl
            {
                szTableName = "ETHNIC",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = ETHNIC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ETHNIC_idx
            };
        }
    }
}
