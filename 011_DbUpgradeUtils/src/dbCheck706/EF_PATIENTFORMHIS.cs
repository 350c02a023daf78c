/*
 * Builds a fixed, in-memory description of the EF_PATIENTFORMHIS table: twenty column layouts, ten
 * index definitions and a table header that ties them together. The constructor does all the work,
 * and GetTableDefn hands back the header. The header points at the same two lists the public
 * properties hold, so the column and index data exist once and can be reached either way.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PATIENTFORMHIS
    {
        /// <summary>
        /// Column layouts in siColId order 1 to 20, so column n sits at list position n-1. Index
        /// entries name columns by these 1-based ids.
        /// </summary>
        public List<stHdrOO4Ocol>   EF_PATIENTFORMHIS_col { get; set; }
        public List<stHdrOO4Oindex> EF_PATIENTFORMHIS_idx { get; set; }
        public stHdrOO4Otbl         EF_PATIENTFORMHIS_tab { get; set; }
        /// <summary>
        /// Returns the stored header as it is. The lists reached through its pColumn and pIndex are
        /// the same objects as EF_PATIENTFORMHIS_col and EF_PATIENTFORMHIS_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTFORMHIS_tab;
        }
        public EF_PATIENTFORMHIS()
        {
            // Every column keeps lMaxLen = lEndPos - lBegPos, and the next column starts at
            // lEndPos + 2; for example, Id spans 0 to 8, so HistoryTimeStamp starts at 10. siType
            // 2 columns always take 8 bytes whatever their lPrec, while siType 96 and 0 columns
            // take lPrec + 1 bytes (FormId 32 → 33). Widening one column means shifting every
            // later position and lRecSize.
            EF_PATIENTFORMHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "HistoryTimeStamp", siType = 0, lPrec = 11, lBegPos = 10, lEndPos = 22, lMaxLen = 12 },
                new stHdrOO4Ocol { siColId = 3, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 34, lEndPos = 67, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 5, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 89, lEndPos = 97, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 99, lEndPos = 107, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ModifyAudit", siType = 2, lPrec = 10, lBegPos = 109, lEndPos = 117, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "ReviewAudit", siType = 2, lPrec = 10, lBegPos = 119, lEndPos = 127, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "ApprovalAudit", siType = 2, lPrec = 10, lBegPos = 129, lEndPos = 137, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "PatientAccess", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 159, lEndPos = 166, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 15, szName = "StatusId", siType = 96, lPrec = 32, lBegPos = 168, lEndPos = 201, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 16, szName = "SuspendAudit", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "SubjectType", siType = 2, lPrec = 5, lBegPos = 213, lEndPos = 221, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "SubjectId", siType = 2, lPrec = 10, lBegPos = 223, lEndPos = 231, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "Index", siType = 2, lPrec = 5, lBegPos = 233, lEndPos = 241, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "RequiresAttention", siType = 2, lPrec = 5, lBegPos = 243, lEndPos = 251, lMaxLen = 8 },
            };
            // Entries are added in alphabetical order of szName, with siIdxId counting up from 1
            // in that order. Each entry keys one column, named by its siColId. The key length is
            // 10 on the 8-byte siType 2 columns and 35 on the 33-byte siType 96 ones (FormId,
            // StatusId).
            List<stHdrOO4Oindex> idxArrTmp = new List<stHdrOO4Oindex>();
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 1, szName = "EF_PATIENTFORMHIS_APPRKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 11 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 2, szName = "EF_PATIENTFORMHIS_CRKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 8 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 3, szName = "EF_PATIENTFORMHIS_DELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 12 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 4, szName = "EF_PATIENTFORMHIS_FORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 4 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 5, szName = "EF_PATIENTFORMHIS_MODKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 9 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 6, szName = "EF_PATIENTFORMHIS_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } } );
            // This is the only primary and unique index, keyed on Id. Its siIdxId 7 puts it at
            // zero-based list position 6, the value stored in siPrimaryIdx, so adding an entry
            // before it moves that position.
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 7, szName = "EF_PATIENTFORMHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            // Keys column 16, SuspendAudit.
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 8, szName = "EF_PATIENTFORMHIS_PUBKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 16 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 9, szName = "EF_PATIENTFORMHIS_REVKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 } } );
            idxArrTmp.Add( new stHdrOO4Oindex { szTableName = "EF_PATIENTFORMHIS", siIdxId = 10, szName = "EF_PATIENTFORMHIS_SKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 15 } } );
            EF_PATIENTFORMHIS_idx = idxArrTmp;
            // The header is built last so that pColumn and pIndex receive the filled lists, which
            // would still be null had it come first. Reassigning a property later does not update
            // the header. siNumCol 20 and siNumIdx 10 are literal list counts, and lRecSize 253 is
            // the last lEndPos 251 plus the usual 2-byte gap; none of these are recomputed.
            EF_PATIENTFORMHIS_tab = new stHdrOO4Otbl
            {
                szTableName   = "EF_PATIENTFORMHIS",
                siNumCol      = 20,
                lRecSize      = 253,
                lBufSize      = 346,
                pColumn       = EF_PATIENTFORMHIS_col,
                siNumIdx      = 10,
                siPrimaryIdx  = 6,
                pIndex        = EF_PATIENTFORMHIS_idx,
            };
        }
    }
}
