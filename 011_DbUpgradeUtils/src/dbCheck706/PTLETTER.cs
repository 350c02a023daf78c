/*
 * Builds a fixed description of the PTLETTER table: 25 column entries giving type, precision and
 * byte range within a record, 6 index entries that name their key columns by siColId, and a header
 * with counts, record size and the primary index's position, which GetTableDefn returns. It mixes
 * more column kinds than the other tables here. It also has two-column keys whose column order
 * differs from record order, and one index entry with no key columns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Every instance constructs its own lists, so changes to one instance's entries do not reach
    /// another.
    /// </summary>
    public class PTLETTER
    {
        public List<stHdrOO4Ocol> PTLETTER_col   { get; set; }
        public List<stHdrOO4Oindex> PTLETTER_idx { get; set; }
        public stHdrOO4Otbl PTLETTER_tab         { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTLETTER_tab; }

        public PTLETTER()
        {
            // Offsets follow lEndPos = lBegPos + lMaxLen, with a 2-byte step to the next column.
            // For example, Description (lPrec 80, lMaxLen 81) spans 20 to 101, so Date starts at
            // 103. CONTENT (siType 113) takes 484 bytes and Consent (siType 96, lPrec 6) takes 7,
            // so changing either size shifts every later offset.
            PTLETTER_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0,
                lEndPos = 8, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10,
                lEndPos = 18, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 80, lBegPos = 20,
                lEndPos = 101, lMaxLen = 81 },
 new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 103,
                lEndPos = 111, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 113,
                lEndPos = 121, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 6, szName = "Path", siType = 1, lPrec = 254, lBegPos = 123,
                lEndPos = 378, lMaxLen = 255 },
 new stHdrOO4Ocol { siColId = 7, szName = "Type", siType = 2, lPrec = 5, lBegPos = 380,
                lEndPos = 388, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 390,
                lEndPos = 398, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 9, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 400,
                lEndPos = 408, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 10, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 410,
                lEndPos = 894, lMaxLen = 484 },
 new stHdrOO4Ocol { siColId = 11, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 896,
                lEndPos = 929, lMaxLen = 33 },
 new stHdrOO4Ocol { siColId = 12, szName = "DelAudit", siType = 2, lPrec = 10, lBegPos = 931,
                lEndPos = 939, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 13, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 941,
                lEndPos = 949, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 14, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 951,
                lEndPos = 958, lMaxLen = 7 },
 new stHdrOO4Ocol { siColId = 15, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 960,
                lEndPos = 968, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 16, szName = "Status", siType = 2, lPrec = 5, lBegPos = 970,
                lEndPos = 978, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 17, szName = "OrigId", siType = 2, lPrec = 10, lBegPos = 980,
                lEndPos = 988, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 18, szName = "AuditNumber", siType = 2, lPrec = 5, lBegPos = 990,
                lEndPos = 998, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 19, szName = "DocTempl", siType = 2, lPrec = 10, lBegPos = 1000,
                lEndPos = 1008, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 20, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 1010,
                lEndPos = 1018, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 21, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 1020,
                lEndPos = 1028, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 22, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 1030,
                lEndPos = 1038, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 23, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 1040,
                lEndPos = 1048, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 24, szName = "OwnerId", siType = 2, lPrec = 10, lBegPos = 1050,
                lEndPos = 1058, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 25, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 1060,
                lEndPos = 1068, lMaxLen = 8 }
            };
            // Entries are in alphabetical order of szName, which is why the primary index is
            // fourth rather than first.
            List<stHdrOO4Oindex> lsIdx = new List<stHdrOO4Oindex>();

            // A two-column key of OrigId (17) then AuditNumber (18); at 10 per key column, lKeyLen
            // is 20.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTLETTER",
                    siIdxId       = 1,
                    szName        = "PTLETTER_ORIGID",
                    siPrimary     = 0,
                    siUnique      = 0,
                    siFldsInKey   = 2,
                    lKeyLen       = 20,
                    siColIdxId    = new short[] { 17, 18 }
                });
            // The array lists OwnerId (24) before OwnerType (23), the reverse of their record
            // order.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTLETTER",
                    siIdxId       = 2,
                    szName        = "PTLETTER_OWNER",
                    siPrimary     = 0,
                    siUnique      = 0,
                    siFldsInKey   = 2,
                    lKeyLen       = 20,
                    siColIdxId    = new short[] { 24, 23 }
                });
            // Single key column 2 (Patient), so lKeyLen is 10.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTLETTER",
                    siIdxId       = 3,
                    szName        = "PTLETTER_PATIENT",
                    siPrimary     = 0,
                    siUnique      = 0,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 2 }
                });
            // As the fourth entry it gives the header siPrimaryIdx 3. Inserting or moving an entry
            // ahead of it means changing that value too.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTLETTER",
                    siIdxId       = 4,
                    szName        = "PTLETTER_PRIMARY",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 1 }
                });
            // Keys on column 5 (User) alone.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTLETTER",
                    siIdxId       = 5,
                    szName        = "PTLETTER_USER",
                    siPrimary     = 0,
                    siUnique      = 0,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 5 }
                });
            // Marked unique, yet siFldsInKey and lKeyLen are zero and siColIdxId is an empty array
            // rather than null. It still counts toward siNumIdx 6.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTLETTER",
                    siIdxId       = 6,
                    szName        = "SYS_IL0000035145C00010$$",
                    siPrimary     = 0,
                    siUnique      = 1,
                    siFldsInKey   = 0,
                    lKeyLen       = 0,
                    siColIdxId    = new short[] { }
                });

            PTLETTER_idx = lsIdx;

            // lRecSize 1070 is AddDateTime's lEndPos, 1068, plus 2. The header reads the lists
            // assigned just above, so it must come after them.
            PTLETTER_tab = new stHdrOO4Otbl
                {
                    szTableName   = "PTLETTER",
                    siNumCol      = 25,
                    lRecSize      = 1070,
                    lBufSize      = 1186,
                    pColumn       = PTLETTER_col,
                    siNumIdx      = 6,
                    siPrimaryIdx  = 3,
                    pIndex        = PTLETTER_idx
                };
        }
    }
}
