/*
 * Builds the literal definition of the RESPONSE table: three columns and one primary index,
 * wrapped in the table record that GetTableDefn returns. Its column layout and sizes match
 * RESPLIST's except for the second column's name.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class RESPONSE
    {

        public List<stHdrOO4Ocol> RESPONSE_col { get; set; }

        public List<stHdrOO4Oindex> RESPONSE_idx { get; set; }

        public stHdrOO4Otbl RESPONSE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RESPONSE_tab;
        }
        public RESPONSE()
        {
            RESPONSE_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "Response", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
};
            List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();
            // The key spans two columns, so lKeyLen adds each column's lMaxLen plus two: (8 + 2) +
            // (31 + 2) = 43. siColIdxId lists the columns in key order, RespList then Response,
            // and siFldsInKey 2 matches the array's length.
            _idx.Add(new stHdrOO4Oindex { szTableName = "RESPONSE", siIdxId = 1, szName = "RESPONSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] { 1, 2 } });
            RESPONSE_idx = _idx;
            RESPONSE_tab = new stHdrOO4Otbl { szTableName = "RESPONSE", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = RESPONSE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RESPONSE_idx };
        }
    }
}
