/*
 * Describes the AX_LOG record layout: eight columns, one unique non-primary index on LogId, and a
 * table descriptor referencing both lists. The constructor does all the building, and GetTableDefn
 * returns the table descriptor held in AX_LOG_tab at the time of the call.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class AX_LOG
    {
        public List<stHdrOO4Ocol> AX_LOG_col { get; set; }
        public List<stHdrOO4Oindex> AX_LOG_idx { get; set; }
        public stHdrOO4Otbl AX_LOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AX_LOG_tab;
        }
        public AX_LOG()
        {
            // The type-2 columns here carry lPrec 0 yet still have lMaxLen 8, so width follows the
            // type code, not the precision. DateTime uses type 0 with lPrec 11 and lMaxLen 12.
            // User and StationId sit at 345 and 355, each 8 wide.
            this.AX_LOG_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "LogId", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "LogSetId", siType = 2, lPrec = 0, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "DateTime", siType = 0, lPrec = 11, lBegPos = 20, lEndPos = 32, lMaxLen = 12 }, new stHdrOO4Ocol { siColId = 4, szName = "Source", siType = 1, lPrec = 255, lBegPos = 34, lEndPos = 290, lMaxLen = 256 }, new stHdrOO4Ocol { siColId = 5, szName = "Request", siType = 1, lPrec = 50, lBegPos = 292, lEndPos = 343, lMaxLen = 51 }, new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 0, lBegPos = 345, lEndPos = 353, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 7, szName = "StationId", siType = 2, lPrec = 0, lBegPos = 355, lEndPos = 363, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 8, szName = "Log", siType = 1, lPrec = 4000, lBegPos = 365, lEndPos = 4366, lMaxLen = 4001 } };
            this.AX_LOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AX_LOG", siIdxId = 1, szName = "AX_LOG_INDEX", siPrimary = 0, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 4368 is Log's lEndPos 4366 plus 2, and siNumCol 8 matches the column list.
            this.AX_LOG_tab = new stHdrOO4Otbl { szTableName = "AX_LOG", siNumCol = 8, lRecSize = 4368, lBufSize = 4398, pColumn = this.AX_LOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.AX_LOG_idx };
        }
    }
}
