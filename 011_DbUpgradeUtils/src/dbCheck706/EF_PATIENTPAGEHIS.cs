/*
 * Builds a fixed, in-memory description of the EF_PATIENTPAGEHIS table: fourteen column layouts,
 * eight index definitions and a header that refers to both lists. Its columns are those of
 * EF_PATIENTPAGE with HistoryTimestamp and PatientPageId inserted after Id, so every later siColId
 * is shifted up by two. The constructor fills columns, then indexes, then the header returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PATIENTPAGEHIS
    {
        public List<stHdrOO4Ocol>   EF_PATIENTPAGEHIS_col { get; set; }
        public List<stHdrOO4Oindex> EF_PATIENTPAGEHIS_idx { get; set; }
        public stHdrOO4Otbl         EF_PATIENTPAGEHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTPAGEHIS_tab;
        }
        public EF_PATIENTPAGEHIS()
        {
            // Packing matches the other tables: each column starts 2 bytes after the previous
            // lEndPos. HistoryTimestamp is siType 0 with 12 bytes (lPrec 11 + 1), and it pushes
            // PatientPageId to start at 24.
            EF_PATIENTPAGEHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "HistoryTimestamp", siType = 0, lPrec = 11, lBegPos = 10, lEndPos = 22, lMaxLen = 12 },
                new stHdrOO4Ocol { siColId = 3, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 34, lEndPos = 42, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PageId", siType = 96, lPrec = 32, lBegPos = 44, lEndPos = 77, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 6, szName = "FormPageId", siType = 96, lPrec = 32, lBegPos = 79, lEndPos = 112, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 7, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "MissingRequired", siType = 2, lPrec = 5, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "ModifyAudit", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 164, lEndPos = 172, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "PrevId", siType = 2, lPrec = 10, lBegPos = 174, lEndPos = 182, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "OrigId", siType = 2, lPrec = 10, lBegPos = 184, lEndPos = 192, lMaxLen = 8 },
            };
            // Alphabetical by szName, with siIdxId 1 to 8. Because the columns are shifted, the
            // audit keys here use ids 10, 11 and 12, where EF_PATIENTPAGE uses 8, 9 and 10.
            // PGIDKEY keys column 3, PatientPageId, with length 10, and PPIDKEY keys column 5,
            // PageId, with length 35.
            List<stHdrOO4Oindex> idxArrTmp = new List<stHdrOO4Oindex>();
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 1, szName = "EF_PATIENTPAGEHIS_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 2, szName = "EF_PATIENTPAGEHIS_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 12 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 3, szName = "EF_PATIENTPAGEHIS_FPIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 6 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 4, szName = "EF_PATIENTPAGEHIS_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 11 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 5, szName = "EF_PATIENTPAGEHIS_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 6, szName = "EF_PATIENTPAGEHIS_PGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } } );
            // This is the primary, unique key on Id. It stays at zero-based position 6, matching
            // siPrimaryIdx, even though PPIDKEY follows it in the list.
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 7, szName = "EF_PATIENTPAGEHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGEHIS", siIdxId = 8, szName = "EF_PATIENTPAGEHIS_PPIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 5 } } );
            EF_PATIENTPAGEHIS_idx = idxArrTmp;
            // Created after both lists so that it receives them rather than null. siNumCol 14 and
            // siNumIdx 8 are hand-kept counts, and lRecSize 194 is the last lEndPos 192 plus the
            // 2-byte gap; none of these are recomputed when a list changes.
            EF_PATIENTPAGEHIS_tab = new stHdrOO4Otbl
            {
                szTableName   = "EF_PATIENTPAGEHIS",
                siNumCol      = 14,
                lRecSize      = 194,
                lBufSize      = 258,
                pColumn       = EF_PATIENTPAGEHIS_col,
                siNumIdx      = 8,
                siPrimaryIdx  = 6,
                pIndex        = EF_PATIENTPAGEHIS_idx,
            };
        }
    }
}
