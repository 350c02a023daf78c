/*
 * Describes the AXIUM_API_LOG record layout as descriptor objects: eight columns, one primary
 * index on Id, and a table descriptor that ties them together. The constructor does all the work,
 * and GetTableDefn returns whatever table descriptor the public setter last left in
 * AXIUM_API_LOG_tab.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class AXIUM_API_LOG
    {
        public List<stHdrOO4Ocol> AXIUM_API_LOG_col { get; set; }
        public List<stHdrOO4Oindex> AXIUM_API_LOG_idx { get; set; }
        public stHdrOO4Otbl AXIUM_API_LOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AXIUM_API_LOG_tab;
        }
        public AXIUM_API_LOG()
        {
            // Offsets chain as lBegPos + lMaxLen = lEndPos, with a gap of 2 before the next
            // column. For example, Url spans 298 + 4001 = 4299, so BODY begins at 4301. BODY and
            // RESPONSE share type code 112 with lMaxLen 484.
            this.AXIUM_API_LOG_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "SessionId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "Source", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 }, new stHdrOO4Ocol { siColId = 6, szName = "Url", siType = 1, lPrec = 4000, lBegPos = 298, lEndPos = 4299, lMaxLen = 4001 }, new stHdrOO4Ocol { siColId = 7, szName = "BODY", siType = 112, lPrec = 1, lBegPos = 4301, lEndPos = 4785, lMaxLen = 484 }, new stHdrOO4Ocol { siColId = 8, szName = "RESPONSE", siType = 112, lPrec = 1, lBegPos = 4787, lEndPos = 5271, lMaxLen = 484 } };
            this.AXIUM_API_LOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AXIUM_API_LOG", siIdxId = 1, szName = "AXIUM_API_LOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // siNumCol 8 equals the column count, and lRecSize 5273 is RESPONSE's lEndPos 5271
            // plus 2.
            this.AXIUM_API_LOG_tab = new stHdrOO4Otbl { szTableName = "AXIUM_API_LOG", siNumCol = 8, lRecSize = 5273, lBufSize = 5302, pColumn = this.AXIUM_API_LOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.AXIUM_API_LOG_idx };
        }
    }
}
