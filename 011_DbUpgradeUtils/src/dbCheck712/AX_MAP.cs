/*
 * Defines the AX_MAP table layout: six columns and two non-unique three-column indexes over the
 * same fields in opposite orders. The constructor fills both lists before building the table
 * descriptor, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class AX_MAP
    {
        public List<stHdrOO4Ocol> AX_MAP_col { get; set; }
        public List<stHdrOO4Oindex> AX_MAP_idx { get; set; }
        public stHdrOO4Otbl AX_MAP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AX_MAP_tab;
        }
        public AX_MAP()
        {
            this.AX_MAP_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "TableName", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }, new stHdrOO4Ocol { siColId = 3, szName = "SourceId", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "TargetId", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "SourceCode", siType = 1, lPrec = 50, lBegPos = 63, lEndPos = 114, lMaxLen = 51 }, new stHdrOO4Ocol { siColId = 6, szName = "TargetCode", siType = 1, lPrec = 50, lBegPos = 116, lEndPos = 167, lMaxLen = 51 } };
            this.AX_MAP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AX_MAP", siIdxId = 1, szName = "AX_MAP_AUDITTABLESOURCEID", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 53, siColIdxId = new short[] { 1, 2, 3 } },
                new stHdrOO4Oindex { szTableName = "AX_MAP", siIdxId = 2, szName = "AX_MAP_SOURCEIDTABLEAUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 53, siColIdxId = new short[] { 3, 2, 1 } }
            };
            // siNumIdx 2 matches the two entries above, and lRecSize 169 is TargetCode's lEndPos
            // 167 plus 2.
            this.AX_MAP_tab = new stHdrOO4Otbl { szTableName = "AX_MAP", siNumCol = 6, lRecSize = 169, lBufSize = 186, pColumn = this.AX_MAP_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.AX_MAP_idx };
        }
    }
}
