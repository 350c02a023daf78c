/*
 * Builds a literal description of the UPICTURE table: a User number, a FileExt string, a type-113
 * PICTURE column, two unique indexes, and the header that GetTableDefn returns. Unlike the other
 * tables described alongside it, the primary index is not the first entry in pIndex, and the
 * header's siPrimaryIdx reflects that.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class UPICTURE
    {
        public List<stHdrOO4Ocol> UPICTURE_col { get; set; }

        public List<stHdrOO4Oindex> UPICTURE_idx { get; set; }

        public stHdrOO4Otbl UPICTURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return UPICTURE_tab; }

        public UPICTURE()
        {
            // PICTURE is type 113 and has lPrec 1, yet its lMaxLen is 484, so it runs from 45 to
            // 45 + 484 = 529.
            UPICTURE_col = new List<stHdrOO4Ocol> {
            // User(2),
            new () { siColId = 1, szName = "User",            siType =   2, lPrec = 10,  lBegPos = 0,   lEndPos = 8,   lMaxLen = 8},
            // FileExt(3),
            new () { siColId = 2, szName = "FileExt",         siType =   1, lPrec = 32,  lBegPos = 10,  lEndPos = 43,  lMaxLen = 33},
            // PICTURE(4),
            new () { siColId = 3, szName = "PICTURE",         siType = 113, lPrec = 1,   lBegPos = 45,  lEndPos = 529, lMaxLen = 484}
            };
            // The first entry lists no key columns, so its siFldsInKey, lKeyLen and siColIdxId are
            // zero or empty.
            UPICTURE_idx = new List<stHdrOO4Oindex> {
                // SYS_IL0000035255C00003$$(1)
            new() { szTableName = "UPICTURE", siIdxId = 1, szName = "SYS_IL0000035255C00003$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0,    lKeyLen = 0,
                    siColIdxId = []},
                // UPICTURE_PRIMARY(2)
            new() { szTableName = "UPICTURE", siIdxId = 2, szName = "UPICTURE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,    lKeyLen = 10,
                    siColIdxId = [1]},
            };
            // siPrimaryIdx 1 is the zero-based position of UPICTURE_PRIMARY, which is the second
            // entry in pIndex, whose siIdxId is 2. lRecSize 531 is PICTURE's lEndPos 529 plus two.
            UPICTURE_tab = new stHdrOO4Otbl
            {
                szTableName = "UPICTURE",
                siNumCol = 3, lRecSize = 531,	lBufSize = 534,
                pColumn = UPICTURE_col,   // Assign the columns
                siNumIdx = 2,            // Number of indexes in pIndex
                siPrimaryIdx = 1,
                pIndex = UPICTURE_idx      // Assign the indexes
            };
        }
    }
}
