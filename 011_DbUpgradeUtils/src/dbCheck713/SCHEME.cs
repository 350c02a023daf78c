/*
 * Sets up the SCHEME table description in the constructor: six columns, a primary index on the
 * Scheme column, and a header that links both lists. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck713
{
    public class SCHEME
    {
        public List<stHdrOO4Ocol> SCHEME_col { get; set; }
        public List<stHdrOO4Oindex> SCHEME_idx { get; set; }
        public stHdrOO4Otbl SCHEME_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHEME_tab;
        }
        public SCHEME()
        {
            // Scheme has siType 96 and an lMaxLen one more than its lPrec (6 → 7). The siType 2
            // columns all take 8 bytes, even Min, Max and Increment, whose lPrec is 0.
            SCHEME_col = new List<stHdrOO4Ocol>(){
                new stHdrOO4Ocol{ siColId = 1, szName = "Scheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 2, szName = "MarkScheme", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Min", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Max", siType = 2, lPrec = 0, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Increment", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Validate", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
            };
            // lKeyLen 9 is Scheme's lMaxLen of 7 plus 2.
            SCHEME_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex {szTableName = "SCHEME", siIdxId = 1, szName = "SCHEME_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1} },
            };
            // lRecSize 59 is Validate's lEndPos 57 plus 2.
            SCHEME_tab = new stHdrOO4Otbl { szTableName = "SCHEME", siNumCol = 6, lRecSize = 59, lBufSize = 90, pColumn = SCHEME_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SCHEME_idx };
            
        }
    }
}
