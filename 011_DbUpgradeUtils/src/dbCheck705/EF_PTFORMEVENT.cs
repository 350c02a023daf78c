/*
 * Builds fixed column, index and table descriptors for the EF_PTFORMEVENT table. The constructor
 * fills the columns, then the indexes, then the table record that references both lists.
 * GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_PTFORMEVENT
    {
        public List<stHdrOO4Ocol> EF_PTFORMEVENT_col { get; set; }
        public List<stHdrOO4Oindex> EF_PTFORMEVENT_idx { get; set; }
        public stHdrOO4Otbl EF_PTFORMEVENT_tab { get; set; }

        /// <summary>
        /// Returns the property's current value, which is the constructor's object unless a caller
        /// has set another.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PTFORMEVENT_tab;
        }

        public EF_PTFORMEVENT()
        {
            // Note is the only siType 1 column: lPrec 1000 gives lMaxLen 1001, so it spans 40 to
            // 1041. Audit, the column after it, begins two bytes later at 1043 and ends at 1051.
            EF_PTFORMEVENT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "EventType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "Note", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1043, lEndPos = 1051, lMaxLen = 8}
            };
            EF_PTFORMEVENT_idx = new List<stHdrOO4Oindex>();
            // Each index covers one column, by siColId; Audit is column 6. The 8-byte key columns
            // give lKeyLen 8 + 2 = 10.
            EF_PTFORMEVENT_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PTFORMEVENT", siIdxId = 1, szName = "EF_PTFORMEVENT_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } });
            EF_PTFORMEVENT_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PTFORMEVENT", siIdxId = 2, szName = "EF_PTFORMEVENT_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            // This is the only primary and unique index, on Id. It is third in the list, so its
            // zero-based position is 2.
            EF_PTFORMEVENT_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PTFORMEVENT", siIdxId = 3, szName = "EF_PTFORMEVENT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EF_PTFORMEVENT_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PTFORMEVENT", siIdxId = 4, szName = "EF_PTFORMEVENT_PPGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });

            // lRecSize is 1050 + 3 = 1053, which equals Audit's lEndPos 1051 plus the two-byte
            // gap. Moving or widening a column means recomputing it. siPrimaryIdx 2 is the primary
            // key's zero-based position in pIndex.
            EF_PTFORMEVENT_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_PTFORMEVENT",
                siNumCol = 6,
                lRecSize = 1050 + 3,
                lBufSize = 1050 + 24,
                pColumn = EF_PTFORMEVENT_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_PTFORMEVENT_idx
            };
        }

    }
}
