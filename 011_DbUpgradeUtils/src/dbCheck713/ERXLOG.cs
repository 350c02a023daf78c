/*
 * Describes the ERXLOG table as data. It has ten columns, a non-unique index on the last column, a
 * unique primary index on the first, and a header that references both lists. GetTableDefn returns
 * that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ERXLOG
    {
        #region FILE SPECIFICATION

        public List<stHdrOO4Ocol> ERXLOG_col { get; set; }

        public List<stHdrOO4Oindex> ERXLOG_idx { get; set; }

        public stHdrOO4Otbl ERXLOG_tab { get; set; }

        #endregion FILE SPECIFICATION

        public stHdrOO4Otbl GetTableDefn() { return ERXLOG_tab; }

        public ERXLOG()
	    {   
            // Three 256-byte text columns and two 4001-byte XML columns make up most of the
            // record. Each offset is the previous lEndPos plus 2: XMLRequest ends at 814 + 4001 =
            // 4815, so XMLResponse begins at 4817.
            ERXLOG_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "eRxLog", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 2, szName = "Action", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                    new stHdrOO4Ocol { siColId = 3, szName = "Code", siType = 1, lPrec = 255, lBegPos = 268, lEndPos = 524, lMaxLen = 256},
                    new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 255, lBegPos = 526, lEndPos = 782, lMaxLen = 256},
                    new stHdrOO4Ocol { siColId = 5, szName = "DateTime", siType = 12 /*(char) long int*/, lPrec = 1, lBegPos = 784, lEndPos = 792, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 794, lEndPos = 802, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 7, szName = "StationId", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 804, lEndPos = 812, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 8, szName = "XMLRequest", siType = 1, lPrec = 4000, lBegPos = 814, lEndPos = 4815, lMaxLen = 4001},
                    new stHdrOO4Ocol { siColId = 9, szName = "XMLResponse", siType = 1, lPrec = 4000, lBegPos = 4817, lEndPos = 8818, lMaxLen = 4001},
                    new stHdrOO4Ocol { siColId = 10, szName = "eRxSyncAudit", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 8820, lEndPos = 8828, lMaxLen = 8},
                };
            
            List<stHdrOO4Oindex> l_idx = new List<stHdrOO4Oindex>();
            // Non-unique index on siColId 10, eRxSyncAudit. siColIdxId refers to the column id,
            // not to a list position, which for this column would be 9.
            l_idx.Add(new stHdrOO4Oindex { szTableName = "ERXLOG", siIdxId = 1, szName = "ERXLOG_ERXSYNCAUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 10 }});
            l_idx.Add(new stHdrOO4Oindex { szTableName = "ERXLOG", siIdxId = 2, szName = "ERXLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 }});
            this.ERXLOG_idx = l_idx;
            // siPrimaryIdx 1 is the zero-based position of ERXLOG_PRIMARY in the index list.
            // lRecSize 8830 is the last lEndPos 8828 plus 2. siNumCol and siNumIdx restate the
            // list counts and must change with them.
            this.ERXLOG_tab = new stHdrOO4Otbl { szTableName = "ERXLOG", siNumCol = 10, lRecSize = 8830, lBufSize = 8858, pColumn = ERXLOG_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = ERXLOG_idx };
	    }
    }
}
