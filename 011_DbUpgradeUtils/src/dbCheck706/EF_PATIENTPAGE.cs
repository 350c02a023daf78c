/*
 * Builds a fixed, in-memory description of the EF_PATIENTPAGE table: twelve column layouts, seven
 * index definitions and a header that refers to both lists. The constructor fills columns, then
 * indexes, then the header, and GetTableDefn returns that header without copying the lists behind
 * it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PATIENTPAGE
    {
        public List<stHdrOO4Ocol>   EF_PATIENTPAGE_col { get; set; }
        public List<stHdrOO4Oindex> EF_PATIENTPAGE_idx { get; set; }
        public stHdrOO4Otbl         EF_PATIENTPAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTPAGE_tab;
        }
        public EF_PATIENTPAGE()
        {
            // Columns follow the same packing as the other tables: each starts 2 bytes after the
            // previous lEndPos, with lMaxLen = lEndPos - lBegPos. The two siType 96 columns,
            // PageId and FormPageId, each take 33 bytes (lPrec 32 + 1), and all the others take 8.
            EF_PATIENTPAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PageId", siType = 96, lPrec = 32, lBegPos = 20, lEndPos = 53, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 4, szName = "FormPageId", siType = 96, lPrec = 32, lBegPos = 55, lEndPos = 88, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 5, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "MissingRequired", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ModifyAudit", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "PrevId", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "OrigId", siType = 2, lPrec = 10, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
            };
            // Entries are in alphabetical order of szName, with siIdxId 1 to 7, and each keys one
            // column by siColId. FPIDKEY (column 4) and PIDKEY (column 3) sit on 33-byte text
            // columns, so their lKeyLen is 35; the rest key 8-byte columns with lKeyLen 10.
            List<stHdrOO4Oindex> idxArrTmp = new List<stHdrOO4Oindex>();
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGE", siIdxId = 1, szName = "EF_PATIENTPAGE_CAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 8 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGE", siIdxId = 2, szName = "EF_PATIENTPAGE_DAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGE", siIdxId = 3, szName = "EF_PATIENTPAGE_FPIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 4 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGE", siIdxId = 4, szName = "EF_PATIENTPAGE_MAIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 9 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGE", siIdxId = 5, szName = "EF_PATIENTPAGE_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGE", siIdxId = 6, szName = "EF_PATIENTPAGE_PIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } } );
            // This is the primary, unique key on Id. As the seventh entry it sits at zero-based
            // position 6, matching siPrimaryIdx in the header.
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTPAGE", siIdxId = 7, szName = "EF_PATIENTPAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            EF_PATIENTPAGE_idx = idxArrTmp;
            // Built after both lists so that pColumn and pIndex are not null. The counts 12 and 7
            // repeat the list sizes by hand, and lRecSize 170 is the last lEndPos 168 plus the
            // 2-byte gap.
            EF_PATIENTPAGE_tab = new stHdrOO4Otbl
            {
                szTableName   = "EF_PATIENTPAGE",
                siNumCol      = 12,
                lRecSize      = 170,
                lBufSize      = 226,
                pColumn       = EF_PATIENTPAGE_col,
                siNumIdx      = 7,
                siPrimaryIdx  = 6,
                pIndex        = EF_PATIENTPAGE_idx,
            };
        }
    }
}
