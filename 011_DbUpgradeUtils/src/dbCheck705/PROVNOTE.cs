/*
 * Holds the PROVNOTE table layout as literal data. The constructor fills a column list and an
 * index list, then wraps both in one table record that GetTableDefn returns. No value is computed,
 * so offsets, sizes and counts must be kept consistent by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PROVNOTE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROVNOTE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROVNOTE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROVNOTE_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PROVNOTE_tab;
        }
        public PROVNOTE()
        {
            // Each column begins two bytes after the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen. For example, Provider starts at 8 + 2 = 10 and ends at 10 + 11 = 21.
            PROVNOTE_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ProvNote", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos =  10, lEndPos =  21, lMaxLen =  11 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Note", siType =  1, lPrec = 255, lBegPos =  23, lEndPos = 279, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 281, lEndPos = 289, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Order", siType =  2, lPrec = 5, lBegPos = 301, lEndPos = 309, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType =  2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 321, lEndPos = 329, lMaxLen =   8 },};
            // lKeyLen sums lMaxLen + 2 over the key columns. The 8-byte ProvNote key (siColIdxId
            // 1, matching siColId 1) gives 10.
            PROVNOTE_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PROVNOTE", siIdxId = 1, szName = "PROVNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1]{1}, },};
            // lRecSize is the last lEndPos plus 2 (329 + 2 = 331). siPrimaryIdx is the 0-based
            // position of the primary index in PROVNOTE_idx.
            PROVNOTE_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PROVNOTE", siNumCol = 8, lRecSize = 331, lBufSize = 362, pColumn = PROVNOTE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVNOTE_idx };
        }
    }
}
