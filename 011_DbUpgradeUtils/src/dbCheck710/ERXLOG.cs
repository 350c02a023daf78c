/*
 * Builds the schema definition of ERXLOG with ten columns and two indexes and links them into the
 * table descriptor that GetTableDefn returns. Its two XML columns, each with lMaxLen 4001, give it
 * the largest record of these tables at 8830 bytes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ERXLOG
    {
        public List<stHdrOO4Ocol> ERXLOG_col { get; set; }
        public List<stHdrOO4Oindex> ERXLOG_idx { get; set; }
        public stHdrOO4Otbl ERXLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return ERXLOG_tab;
        }

        public ERXLOG()
        {
            // XMLRequest spans 814 to 4815 and XMLResponse spans 4817 to 8818, each 4001 wide.
            // eRxSyncAudit then runs from 8820 to 8828, which gives lRecSize 8830. Any width
            // change here must be carried through every later offset and the record size.
            ERXLOG_col =  new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "eRxLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "Action", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 3, szName = "Code", siType = 1, lPrec = 255, lBegPos = 268, lEndPos = 524, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 255, lBegPos = 526, lEndPos = 782, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 5, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 784, lEndPos = 792, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 794, lEndPos = 802, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 7, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 804, lEndPos = 812, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 8, szName = "XMLRequest", siType = 1, lPrec = 4000, lBegPos = 814, lEndPos = 4815, lMaxLen = 4001},
                new stHdrOO4Ocol { siColId = 9, szName = "XMLResponse", siType = 1, lPrec = 4000, lBegPos = 4817, lEndPos = 8818, lMaxLen = 4001},
                new stHdrOO4Ocol { siColId = 10, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 8820, lEndPos = 8828, lMaxLen = 8},
            };
            ERXLOG_idx = new List<stHdrOO4Oindex>();
            // This is a non-unique secondary index keyed on siColId 10, eRxSyncAudit. Its lKeyLen
            // of 10 is that column's lMaxLen of 8 plus 2.
            ERXLOG_idx.Add (new stHdrOO4Oindex()
            {
                szTableName = "ERXLOG",
                siIdxId = 1,
                szName = "ERXLOG_ERXSYNCAUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 10 },
            });
            // The primary index is added second, so siPrimaryIdx below is 1. In these tables
            // siIdxId follows the same order counted from one.
            ERXLOG_idx.Add (new stHdrOO4Oindex()
            {
                szTableName = "ERXLOG",
                siIdxId = 2,
                szName = "ERXLOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // siNumCol 10 and siNumIdx 2 are fixed counts that must track the lists above.
            ERXLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "ERXLOG",
                siNumCol = 10,
                lRecSize = 8830,
                lBufSize = 8858,
            };

            ERXLOG_tab.pColumn = ERXLOG_col;
            ERXLOG_tab.siNumIdx = 2;
            ERXLOG_tab.siPrimaryIdx = 1;
            ERXLOG_tab.pIndex = ERXLOG_idx;
        }
    }
}
