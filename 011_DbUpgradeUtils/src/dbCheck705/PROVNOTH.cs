/*
 * Holds the PROVNOTH table layout as literal data in the same shape as PROVNOTE: a column list, an
 * index list and a table record built from both, which GetTableDefn returns. Its columns repeat
 * PROVNOTE's after one extra leading 8-byte ProvNotH column.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PROVNOTH
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROVNOTH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROVNOTH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROVNOTH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PROVNOTH_tab;
        }
        public PROVNOTH()
        {
            // Adding ProvNotH pushes every PROVNOTE column 10 bytes later (8 bytes plus the 2-byte
            // gap) and one siColId higher. So Note runs from 33 to 289 here instead of 23 to 279.
            PROVNOTH_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ProvNotH", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ProvNote", siType =  2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos =  20, lEndPos =  31, lMaxLen =  11 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Note", siType =  1, lPrec = 255, lBegPos =  33, lEndPos = 289, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 301, lEndPos = 309, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Order", siType =  2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType =  2, lPrec = 5, lBegPos = 321, lEndPos = 329, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 331, lEndPos = 339, lMaxLen =   8 },};
            // The primary key is ProvNotH alone (siColIdxId 1), and lKeyLen is its 8 bytes plus 2.
            // The ProvNote column has no index in this table.
            PROVNOTH_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PROVNOTH", siIdxId = 1, szName = "PROVNOTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1]{1}, },};
            // siNumCol 9 and siNumIdx 1 restate the list counts. lRecSize is 339 + 2 = 341, ten
            // more than PROVNOTE's 331. If a column is added, siNumCol, every later offset and
            // lRecSize must change together.
            PROVNOTH_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PROVNOTH", siNumCol = 9, lRecSize = 341, lBufSize = 378, pColumn = PROVNOTH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVNOTH_idx };
        }
    }
}
