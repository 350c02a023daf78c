/*
 * Builds fixed column, index and table descriptors for the EF_PATIENTSECTIONHIS table from literal
 * values. Its columns are those of EF_PATIENTSECTION, with HistoryTimestamp and PatientSectionId
 * inserted as columns 2 and 3, so every later column starts further along the record. The
 * constructor fills the columns, then the indexes, then the table record that references both
 * lists. GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_PATIENTSECTIONHIS
    {
        /// <summary>
        /// Holds fifteen column descriptors in record order. Their siColId values, counting from 1,
        /// are what the index entries point at.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PATIENTSECTIONHIS_col { get; set; }

        public List<stHdrOO4Oindex> EF_PATIENTSECTIONHIS_idx { get; set; }

        /// <summary>
        /// Shares the column and index lists by reference rather than copying them.
        /// </summary>
        public stHdrOO4Otbl EF_PATIENTSECTIONHIS_tab { get; set; }

        /// <summary>
        /// Returns the property's current value. Its public setter allows a caller to replace the
        /// constructor's object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTSECTIONHIS_tab;
        }

        public EF_PATIENTSECTIONHIS()
        {
            // Each column ends at lBegPos plus lMaxLen, and the next begins two bytes after that
            // end. HistoryTimestamp is the one siType 0 column: lPrec 11 gives lMaxLen 12, so it
            // spans 10 to 22. PatientSectionId then starts at 24, and PatientFormId moves to 34,
            // against 10 in EF_PATIENTSECTION.
            EF_PATIENTSECTIONHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId =  1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  2, szName = "HistoryTimestamp", siType = 0, lPrec = 11, lBegPos = 10, lEndPos = 22, lMaxLen = 12},
                new stHdrOO4Ocol{siColId =  3, szName = "PatientSectionId", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  4, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 34, lEndPos = 42, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  5, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 44, lEndPos = 52, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  6, szName = "SectionId", siType = 96, lPrec = 32, lBegPos = 54, lEndPos = 87, lMaxLen = 33},
                new stHdrOO4Ocol{siColId =  7, szName = "PageSectionId", siType = 96, lPrec = 32, lBegPos = 89, lEndPos = 122, lMaxLen = 33},
                new stHdrOO4Ocol{siColId =  8, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8},
                new stHdrOO4Ocol{siColId =  9, szName = "Index", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 144, lEndPos = 152, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12, szName = "ModifyAudit", siType = 2, lPrec = 10, lBegPos = 164, lEndPos = 172, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 13, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 174, lEndPos = 182, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 14, szName = "PrevId", siType = 2, lPrec = 10, lBegPos = 184, lEndPos = 192, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 15, szName = "OrigId", siType = 2, lPrec = 10, lBegPos = 194, lEndPos = 202, lMaxLen = 8}
            };

            EF_PATIENTSECTIONHIS_idx = new List<stHdrOO4Oindex>();
            // Each entry keys one column, given by siColId in siColIdxId. CreateAudit is column 11
            // here, not 9, because the two inserted columns shift every siColId after
            // HistoryTimestamp.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 1, szName = "EF_PATIENTSECTIONHIS_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 11 } });
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 2, szName = "EF_PATIENTSECTIONHIS_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 13 } });
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 3, szName = "EF_PATIENTSECTIONHIS_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 12 } });
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 4, szName = "EF_PATIENTSECTIONHIS_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 5, szName = "EF_PATIENTSECTIONHIS_PGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // This index is on PageSectionId, column 7, a 33-byte siType 96 column, so its lKeyLen
            // is 33 + 2 = 35. The table has no such index.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 6, szName = "EF_PATIENTSECTIONHIS_PGSCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 7 } });
            // This is the only primary and unique index, on Id. It is seventh in the list, so its
            // zero-based position is 6.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 7, szName = "EF_PATIENTSECTIONHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This index is on PatientSectionId, column 3, an 8-byte column, so its lKeyLen is 8 +
            // 2 = 10.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 8, szName = "EF_PATIENTSECTIONHIS_PSCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EF_PATIENTSECTIONHIS", siIdxId = 9, szName = "EF_PATIENTSECTIONHIS_SCIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 6 } });

            // lRecSize is the last column's lEndPos plus two (202 + 2 = 204). siNumCol 15 and
            // siNumIdx 9 repeat the list lengths. siPrimaryIdx 6 is the primary key's zero-based
            // place in pIndex, so reordering the Add calls would make it point at another index.
            EF_PATIENTSECTIONHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siNumCol = 15,
                lRecSize = 204,
                lBufSize = 274,
                pColumn = EF_PATIENTSECTIONHIS_col,
                siNumIdx = 9,
                siPrimaryIdx = 6,
                pIndex = EF_PATIENTSECTIONHIS_idx
            };
        }


    }

}
