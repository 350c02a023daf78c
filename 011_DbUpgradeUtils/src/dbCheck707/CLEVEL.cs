/*
 * Describes the CLEVEL table for the schema check: three columns and a primary index on CompLevel.
 * The constructor builds both lists and then a header from them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLEVEL
    {
        public List<stHdrOO4Ocol> CLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> CLEVEL_idx { get; set; }
        public stHdrOO4Otbl CLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLEVEL_tab;
        }

        public CLEVEL()
        {
            // Each lBegPos is the prior lEndPos plus 2, so Description starts at 9 after CompLevel
            // ends at 7.
            CLEVEL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 3, szName = "MinYear", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            CLEVEL_idx = new List<stHdrOO4Oindex>();
            CLEVEL_idx.Add(new stHdrOO4Oindex { szTableName = "CLEVEL", siIdxId = 1, szName = "CLEVEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            // siNumCol and lRecSize are set by hand, so adding a column means updating both. The
            // value 52 is MinYear's end, 50, plus 2.
            CLEVEL_tab = new stHdrOO4Otbl { szTableName = "CLEVEL", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = CLEVEL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLEVEL_idx };

        }
    }
}
