/*
 * Builds a hard-coded definition of the PTIMPLNT table from seventeen column records with byte
 * offsets, two index records and a table header that carries both lists with their counts and
 * sizes. The constructor fills the column list, then the index list, then the header. GetTableDefn
 * hands that header to callers, and every value in it is a literal.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTIMPLNT
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTIMPLNT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTIMPLNT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTIMPLNT_tab { get; set; }

        /// <summary>
        /// Returns whatever PTIMPLNT_tab holds at the time of the call, so a caller that assigns
        /// the public property changes what later calls get.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNT_tab;
        }
        /// <summary>
        /// The header is built last because its initializer reads PTIMPLNT_col and PTIMPLNT_idx at
        /// that moment; reassigning either property afterwards leaves the header's pColumn and
        /// pIndex as they were.
        /// </summary>
        public PTIMPLNT()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen: Comment runs from 30 to 30 + 1001 = 1031, so RawBarCode begins at
            // 1033. Columns with siType 1 take lPrec + 1 bytes, while siType 2 and 12 columns take
            // 8 bytes whatever their lPrec.
            PTIMPLNT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 4, szName = "Comment", siType = 1, lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001},
                new stHdrOO4Ocol() { siColId = 5, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1033, lEndPos = 2034, lMaxLen = 1001},
                new stHdrOO4Ocol() { siColId = 6, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 2036, lEndPos = 2292, lMaxLen = 256},
                new stHdrOO4Ocol() { siColId = 7, szName = "SerialNumber", siType = 1, lPrec = 255, lBegPos = 2294, lEndPos = 2550, lMaxLen = 256},
                new stHdrOO4Ocol() { siColId = 8, szName = "LotNumber", siType = 1, lPrec = 255, lBegPos = 2552, lEndPos = 2808, lMaxLen = 256},
                new stHdrOO4Ocol() { siColId = 9, szName = "DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2810, lEndPos = 3066, lMaxLen = 256},
                new stHdrOO4Ocol() { siColId = 10, szName = "ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3068, lEndPos = 3076, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 11, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 12, szName = "IsRemoved", siType = 2, lPrec = 5, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 14, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 16, szName = "Sites", siType = 1, lPrec = 255, lBegPos = 3128, lEndPos = 3384, lMaxLen = 256},
                new stHdrOO4Ocol() { siColId = 17, szName = "RemovedDate", siType = 12, lPrec = 1, lBegPos = 3386, lEndPos = 3394, lMaxLen = 8}
            };
            // siColIdxId holds siColId values, not list positions: {2} keys Patient and {1} keys
            // PtImplnt.
            PTIMPLNT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = "PTIMPLNT", siIdxId = 1, szName = "PTIMPLNT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new System.Int16[] {2}},
                new stHdrOO4Oindex() { szTableName = "PTIMPLNT", siIdxId = 2, szName = "PTIMPLNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new System.Int16[] {1}}
            };
            // lRecSize is the last lEndPos plus the two-byte gap, 3394 + 2 = 3396; siPrimaryIdx 1
            // is the zero-based position in pIndex of PTIMPLNT_PRIMARY, whose siIdxId is 2.
            PTIMPLNT_tab = new stHdrOO4Otbl() { szTableName = "PTIMPLNT", siNumCol = 17, lRecSize = 3396, lBufSize = 3458, pColumn = PTIMPLNT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTIMPLNT_idx };
        }
    }
}
