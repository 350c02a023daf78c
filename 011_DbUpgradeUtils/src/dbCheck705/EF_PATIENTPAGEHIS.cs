/*
 * Describes the EF_PATIENTPAGEHIS table as fixed data: the constructor builds fourteen column
 * entries, eight index entries and a header tying them together. Compared with EF_PATIENTPAGE, it
 * adds HistoryTimestamp and PatientPageId after Id, which moves every later lBegPos forward by 24.
 * For example, PatientFormId starts at 34 here instead of 10. Callers read the result through
 * GetTableDefn or the properties, and the header's numbers are literals kept in step with the
 * lists by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_PATIENTPAGEHIS
    {
        public List<stHdrOO4Ocol>  EF_PATIENTPAGEHIS_col { get;set; }
        public List<stHdrOO4Oindex>  EF_PATIENTPAGEHIS_idx { get;set; }
        public stHdrOO4Otbl EF_PATIENTPAGEHIS_tab { get;set; }

        /// <summary>
        /// Returns the header currently held by the property, which may differ from the
        /// constructor's header if a caller has assigned a new one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTPAGEHIS_tab;
        }

        public EF_PATIENTPAGEHIS()
        {
            // HistoryTimestamp is 12 long and PatientPageId is 8 long; with a two-position gap
            // after each, together they take 24 positions. The last column, OrigId, therefore ends
            // at 192 rather than 168.
            EF_PATIENTPAGEHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 2, szName = "HistoryTimestamp", siType = 0, lPrec = 11, lBegPos = 10, lEndPos = 22, lMaxLen = 12, },
                new stHdrOO4Ocol() { siColId = 3, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 4, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 34, lEndPos = 42, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 5, szName = "PageId", siType = 96, lPrec = 32, lBegPos = 44, lEndPos = 77, lMaxLen = 33, },
                new stHdrOO4Ocol() { siColId = 6, szName = "FormPageId", siType = 96, lPrec = 32, lBegPos = 79, lEndPos = 112, lMaxLen = 33, },
                new stHdrOO4Ocol() { siColId = 7, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 8, szName = "MissingRequired", siType = 2, lPrec = 5, lBegPos = 124, lEndPos = 132, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 10, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 11, szName = "ModifyAudit", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 12, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 164, lEndPos = 172, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 13, szName = "PrevId", siType = 2, lPrec = 10, lBegPos = 174, lEndPos = 182, lMaxLen = 8, },
                new stHdrOO4Ocol() { siColId = 14, szName = "OrigId", siType = 2, lPrec = 10, lBegPos = 184, lEndPos = 192, lMaxLen = 8, }
            };

            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();

            // Because the columns shift, the same key names point at different siColId values than
            // in EF_PATIENTPAGE. For example, CAIDKEY is on column 10 (CreateAudit) here rather
            // than 8.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 1, szName = "EF_PATIENTPAGEHIS_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 10 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 2, szName = "EF_PATIENTPAGEHIS_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 12 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 3, szName = "EF_PATIENTPAGEHIS_FPIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new Int16[] { 6 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 4, szName = "EF_PATIENTPAGEHIS_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 11 } });
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 5, szName = "EF_PATIENTPAGEHIS_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 4 } });
            // PGIDKEY keys PatientPageId, which is column 3 with lMaxLen 8, so lKeyLen is 10.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 6, szName = "EF_PATIENTPAGEHIS_PGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 3 } });
            // The primary key sits at position 6 counting from zero, which matches the header's
            // siPrimaryIdx of 6.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 7, szName = "EF_PATIENTPAGEHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });
            // PPIDKEY keys PageId, which is column 5 with lMaxLen 33, hence lKeyLen 35. It sorts
            // after PK, so PK is still the seventh entry.
            lstIndex.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 8, szName = "EF_PATIENTPAGEHIS_PPIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new Int16[] { 5 } });

            EF_PATIENTPAGEHIS_idx = lstIndex;
            
            // lRecSize 194 is OrigId's lEndPos of 192 plus 2, which is 24 more than
            // EF_PATIENTPAGE's 170. siNumCol 14 and siNumIdx 8 match the list counts.
            EF_PATIENTPAGEHIS_tab = new stHdrOO4Otbl() { szTableName = "EF_PATIENTPAGEHIS", siNumCol = 14, lRecSize = 194, lBufSize = 258, pColumn = EF_PATIENTPAGEHIS_col, siNumIdx = 8, siPrimaryIdx = 6, pIndex = EF_PATIENTPAGEHIS_idx };
        }
    }       
}
