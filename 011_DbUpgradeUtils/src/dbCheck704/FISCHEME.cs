/*
 * Holds the layout of the FISCHEME table: one 7-byte column followed by three 8-byte columns, a
 * single primary index on the first column, and the header that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class FISCHEME
    {
        public List<dbCheckShared.stHdrOO4Ocol> FISCHEME_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FISCHEME_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FISCHEME_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FISCHEME_tab;
        }
        public FISCHEME()
        {
            // Min, Max and Increment have lPrec 0, yet lMaxLen is still 8, as for every siType 2
            // column in these tables; their starts 9, 19 and 29 each sit two bytes past the
            // previous end.
            FISCHEME_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "FIScheme", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Min", siType = 2, lPrec = 0, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Max", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Increment", siType = 2, lPrec = 0, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
            };
            FISCHEME_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key is FIScheme alone, 7 + 2 = 9 bytes.
            FISCHEME_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FISCHEME", siIdxId = 1, szName = "FISCHEME_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            // lRecSize 39 is Increment's lEndPos 37 + 2; siPrimaryIdx is 0 because the primary
            // index is the first and only entry.
            FISCHEME_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "FISCHEME", siNumCol = 4, lRecSize = 39, lBufSize = 58, pColumn = FISCHEME_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FISCHEME_idx };
        }
    }
}
