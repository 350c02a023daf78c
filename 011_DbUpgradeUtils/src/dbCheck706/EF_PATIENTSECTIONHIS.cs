/*
 * Builds a fixed description of the EF_PATIENTSECTIONHIS table in the constructor, in the same
 * shape as the EF_PATIENTSECTION definition. The two extra columns, Id and HistoryTimestamp, come
 * ahead of a PatientSectionId column and the copied section fields. The constructor fills a column
 * list, then an index list whose entries name columns by siColId, then a header that carries both
 * lists with their counts and sizes. GetTableDefn only hands back that header. Since all figures
 * are literals, adding a column means recomputing every later offset and the header's record size.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PATIENTSECTIONHIS
    {
        /// <summary>
        /// Fifteen column entries numbered 1 to 15; siColIdxId values in the index list refer to
        /// these numbers.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PATIENTSECTIONHIS_col { get; set; }
        public List<stHdrOO4Oindex> EF_PATIENTSECTIONHIS_idx { get; set; }
        public stHdrOO4Otbl EF_PATIENTSECTIONHIS_tab { get; set; }

        /// <summary>
        /// Returns the stored header with no further work; a caller that replaced a property after
        /// construction sees that replacement.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_PATIENTSECTIONHIS_tab;
        }

        public EF_PATIENTSECTIONHIS()
        {
            // Offsets chain as in the base table, each column starting two past the previous
            // lEndPos. HistoryTimestamp is 12 wide (10–22, lPrec 11), so PatientSectionId begins
            // at 24. Every column after it sits 14 further along than its counterpart in
            // EF_PATIENTSECTION; SectionId, for instance, starts at 54 rather than 30.
            EF_PATIENTSECTIONHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "HistoryTimestamp", siType = 0, lPrec = 11L, lBegPos = 10L, lEndPos = 22L, lMaxLen = 12L },
                new stHdrOO4Ocol { siColId = 3, szName = "PatientSectionId", siType = 2, lPrec = 10L, lBegPos = 24L, lEndPos = 32L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "PatientFormId", siType = 2, lPrec = 10L, lBegPos = 34L, lEndPos = 42L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "PatientPageId", siType = 2, lPrec = 10L, lBegPos = 44L, lEndPos = 52L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "SectionId", siType = 96, lPrec = 32L, lBegPos = 54L, lEndPos = 87L, lMaxLen = 33L },
                new stHdrOO4Ocol { siColId = 7, szName = "PageSectionId", siType = 96, lPrec = 32L, lBegPos = 89L, lEndPos = 122L, lMaxLen = 33L },
                new stHdrOO4Ocol { siColId = 8, szName = "PatientId", siType = 2, lPrec = 10L, lBegPos = 124L, lEndPos = 132L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "Index", siType = 2, lPrec = 5L, lBegPos = 134L, lEndPos = 142L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 144L, lEndPos = 152L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "CreateAudit", siType = 2, lPrec = 10L, lBegPos = 154L, lEndPos = 162L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 12, szName = "ModifyAudit", siType = 2, lPrec = 10L, lBegPos = 164L, lEndPos = 172L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 13, szName = "DeleteAudit", siType = 2, lPrec = 10L, lBegPos = 174L, lEndPos = 182L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 14, szName = "PrevId", siType = 2, lPrec = 10L, lBegPos = 184L, lEndPos = 192L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 15, szName = "OrigId", siType = 2, lPrec = 10L, lBegPos = 194L, lEndPos = 202L, lMaxLen = 8L }
            };

            // Names do not map to the same columns as in EF_PATIENTSECTION. Here PSCIDKEY keys
            // PatientSectionId (column 3, lKeyLen 10), while PGSCIDKEY keys PageSectionId (column
            // 7, lKeyLen 35 from lMaxLen 33 plus 2). The audit keys point at columns 11–13 because
            // of the two columns inserted near the front.
            this.EF_PATIENTSECTIONHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 1, szName = "EF_PATIENTSECTIONHIS_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 11 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 2, szName = "EF_PATIENTSECTIONHIS_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 13 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 3, szName = "EF_PATIENTSECTIONHIS_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 12 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 4, szName = "EF_PATIENTSECTIONHIS_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 4 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 5, szName = "EF_PATIENTSECTIONHIS_PGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 5 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 6, szName = "EF_PATIENTSECTIONHIS_PGSCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35L, siColIdxId = new short[] { 7 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 7, szName = "EF_PATIENTSECTIONHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 8, szName = "EF_PATIENTSECTIONHIS_PSCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 9, szName = "EF_PATIENTSECTIONHIS_SCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35L, siColIdxId = new short[] { 6 } }
            };

            // lRecSize 204 equals OrigId's lEndPos 202 plus 2. siPrimaryIdx 6 is the zero-based
            // position of the PK entry, the seventh in the name-ordered index list, whose siIdxId
            // is 7.
            this.EF_PATIENTSECTIONHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siNumCol = 15,
                lRecSize = 204L,
                lBufSize = 274L,
                pColumn = EF_PATIENTSECTIONHIS_col,
                siNumIdx = 9,
                siPrimaryIdx = 6,
                pIndex = EF_PATIENTSECTIONHIS_idx
            };
        }
    }
}
