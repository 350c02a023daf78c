/*
 * Builds a fixed description of the EF_PTFORMEVENT table: six column entries, four single-column
 * index entries and a header tying them together. GetTableDefn returns that header. One wide text
 * column, Note, dominates the record size.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PTFORMEVENT
    {
        public List<stHdrOO4Ocol> EF_PTFORMEVENT_col { get; set; }
        public List<stHdrOO4Oindex> EF_PTFORMEVENT_idx { get; set; }
        public stHdrOO4Otbl EF_PTFORMEVENT_tab { get; set; }

        /// <summary>
        /// Returns the header assigned in the constructor, or a later replacement set through the
        /// property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_PTFORMEVENT_tab;
        }

        public EF_PTFORMEVENT()
        {
            // Note runs from 40 to 1041 with lMaxLen 1001 for lPrec 1000. The following Audit
            // column therefore starts at 1043, two past Note's end, like every other gap here.
            EF_PTFORMEVENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "EventType", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "PatientFormId", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "PatientPageId", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "Note", siType = 1, lPrec = 1000L, lBegPos = 40L, lEndPos = 1041L, lMaxLen = 1001L },
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 1043L, lEndPos = 1051L, lMaxLen = 8L }
            };

            // Each lKeyLen of 10 is the keyed column's lMaxLen of 8 plus 2. The PK is the third
            // entry in name order.
            this.EF_PTFORMEVENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EF_PTFORMEVENT", siIdxId = 1, szName = "EF_PTFORMEVENT_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 6 } },
                new stHdrOO4Oindex { szTableName = "EF_PTFORMEVENT", siIdxId = 2, szName = "EF_PTFORMEVENT_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex { szTableName = "EF_PTFORMEVENT", siIdxId = 3, szName = "EF_PTFORMEVENT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "EF_PTFORMEVENT", siIdxId = 4, szName = "EF_PTFORMEVENT_PPGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 4 } }
            };

            // lRecSize 1053 is Audit's lEndPos 1051 plus 2. siPrimaryIdx 2 is the PK's zero-based
            // list position, while its siIdxId is 3.
            this.EF_PTFORMEVENT_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_PTFORMEVENT",
                siNumCol = 6,
                lRecSize = 1053L,
                lBufSize = 1074L,
                pColumn = EF_PTFORMEVENT_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_PTFORMEVENT_idx
            };
        }
    }
}
