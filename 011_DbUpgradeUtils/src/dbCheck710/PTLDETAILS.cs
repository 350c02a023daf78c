/*
 * Describes the 24-column PTLDETAILS table. The constructor builds the column descriptors with
 * byte offsets, five index descriptors that refer to columns by siColId, and a header that ties
 * them together. GetTableDefn returns that header. Offsets chain from one column to the next, so
 * resizing any column moves every later lBegPos, lEndPos and lRecSize.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTLDETAILS
    {
        #region Structures

        // hdrOO4O_col[]
        public List<stHdrOO4Ocol> PTLDETAILS_col { get; set; }

        // hdrOO4O_index[]
        public List<stHdrOO4Oindex> PTLDETAILS_idx { get; set; }

        // hdrOO4O_table
        public stHdrOO4Otbl PTLDETAILS_tab { get; set; }
        #endregion //Structures

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLDETAILS_tab;
        }

        public PTLDETAILS()
        {
            // Type 1 and type 96 columns take lPrec + 1 bytes, while type 2 and type 12 columns
            // take 8, and each column starts 2 bytes after the previous lEndPos. For example,
            // Description has lPrec 80, so it spans 81 bytes from 20 to 101 and Date starts at
            // 103. Consent has lPrec 6, giving 7 bytes from 465 to 472.
            PTLDETAILS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // PtLetter

                new stHdrOO4Ocol() { siColId = 2, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, // Patient

                new stHdrOO4Ocol() { siColId = 3, szName = @"Description", siType = 1, lPrec = 80, lBegPos = 20, lEndPos = 101, lMaxLen = 81 }, // Description

                new stHdrOO4Ocol() { siColId = 4, szName = @"Date", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 }, // Date

                new stHdrOO4Ocol() { siColId = 5, szName = @"User", siType = 2, lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen = 8 }, // User

                new stHdrOO4Ocol() { siColId = 6, szName = @"Path", siType = 1, lPrec = 254, lBegPos = 123, lEndPos = 378, lMaxLen = 255 }, // Path

                new stHdrOO4Ocol() { siColId = 7, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 380, lEndPos = 388, lMaxLen = 8 }, // Type

                new stHdrOO4Ocol() { siColId = 8, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 390, lEndPos = 398, lMaxLen = 8 }, // Deleted

                new stHdrOO4Ocol() { siColId = 9, szName = @"StationId", siType = 2, lPrec = 10, lBegPos = 400, lEndPos = 408, lMaxLen = 8 }, // StationId

                new stHdrOO4Ocol() { siColId = 10, szName = @"FileExt", siType = 1, lPrec = 32, lBegPos = 410, lEndPos = 443, lMaxLen = 33 }, // FileExt

                new stHdrOO4Ocol() { siColId = 11, szName = @"DelAudit", siType = 2, lPrec = 10, lBegPos = 445, lEndPos = 453, lMaxLen = 8 }, // DelAudit

                new stHdrOO4Ocol() { siColId = 12, szName = @"AtTab", siType = 2, lPrec = 10, lBegPos = 455, lEndPos = 463, lMaxLen = 8 }, // AtTab

                new stHdrOO4Ocol() { siColId = 13, szName = @"Consent", siType = 96, lPrec = 6, lBegPos = 465, lEndPos = 472, lMaxLen = 7 }, // Consent

                new stHdrOO4Ocol() { siColId = 14, szName = @"ExpiryDate", siType = 12, lPrec = 1, lBegPos = 474, lEndPos = 482, lMaxLen = 8 }, // ExpiryDate

                new stHdrOO4Ocol() { siColId = 15, szName = @"Status", siType = 2, lPrec = 5, lBegPos = 484, lEndPos = 492, lMaxLen = 8 }, // Status

                new stHdrOO4Ocol() { siColId = 16, szName = @"OrigId", siType = 2, lPrec = 10, lBegPos = 494, lEndPos = 502, lMaxLen = 8 }, // OrigId

                new stHdrOO4Ocol() { siColId = 17, szName = @"AuditNumber", siType = 2, lPrec = 5, lBegPos = 504, lEndPos = 512, lMaxLen = 8 }, // AuditNumber

                new stHdrOO4Ocol() { siColId = 18, szName = @"DocTempl", siType = 2, lPrec = 10, lBegPos = 514, lEndPos = 522, lMaxLen = 8 }, // DocTempl

                new stHdrOO4Ocol() { siColId = 19, szName = @"AppUser", siType = 2, lPrec = 10, lBegPos = 524, lEndPos = 532, lMaxLen = 8 }, // AppUser

                new stHdrOO4Ocol() { siColId = 20, szName = @"AppDate", siType = 12, lPrec = 1, lBegPos = 534, lEndPos = 542, lMaxLen = 8 }, // AppDate

                new stHdrOO4Ocol() { siColId = 21, szName = @"ModifiedDate", siType = 12, lPrec = 1, lBegPos = 544, lEndPos = 552, lMaxLen = 8 }, // ModifiedDate

                new stHdrOO4Ocol() { siColId = 22, szName = @"OwnerType", siType = 2, lPrec = 5, lBegPos = 554, lEndPos = 562, lMaxLen = 8 }, // OwnerType

                new stHdrOO4Ocol() { siColId = 23, szName = @"OwnerId", siType = 2, lPrec = 10, lBegPos = 564, lEndPos = 572, lMaxLen = 8 }, // OwnerId

                new stHdrOO4Ocol() { siColId = 24, szName = @"AddDateTime", siType = 12, lPrec = 1, lBegPos = 574, lEndPos = 582, lMaxLen = 8 }, // AddDateTime
            };

            // ORIGID and OWNER are two-field keys over OrigId+AuditNumber (16, 17) and
            // OwnerType+OwnerId (22, 23). lKeyLen is 20, which is 2 × 10, even though AuditNumber
            // and OwnerType have lPrec 5. The entries are in name order, which places PRIMARY
            // fourth, and only PRIMARY has siUnique 1.
            PTLDETAILS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = @"PTLDETAILS", siIdxId = 1, szName = @"PTLDETAILS_ORIGID", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 16, 17 } }, 

                new stHdrOO4Oindex() { szTableName = @"PTLDETAILS", siIdxId = 2, szName = @"PTLDETAILS_OWNER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 22, 23 } }, 

                new stHdrOO4Oindex() { szTableName = @"PTLDETAILS", siIdxId = 3, szName = @"PTLDETAILS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }, 

                new stHdrOO4Oindex() { szTableName = @"PTLDETAILS", siIdxId = 4, szName = @"PTLDETAILS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 

                new stHdrOO4Oindex() { szTableName = @"PTLDETAILS", siIdxId = 5, szName = @"PTLDETAILS_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } }, 
            };

            // siPrimaryIdx 3 is PRIMARY's zero-based list position, which is its siIdxId 4 minus
            // 1. It must move if an index is inserted before PRIMARY. lRecSize 584 is
            // AddDateTime's end 582 plus 2. siNumCol 24 and siNumIdx 5 match the lists.
            PTLDETAILS_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTLDETAILS",
                siNumCol = 24,
                lRecSize = 584,
                lBufSize = 690,
                pColumn = PTLDETAILS_col,
                siNumIdx = 5,
                siPrimaryIdx = 3,
                pIndex = PTLDETAILS_idx
            };
        }
    }
}
