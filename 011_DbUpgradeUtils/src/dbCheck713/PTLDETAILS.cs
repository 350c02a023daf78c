/*
 * Builds a fixed description of the PTLDETAILS table: twenty-four column records with byte
 * positions, five index records, and the table record that binds them with record and buffer
 * sizes. The constructor creates the column list, then the index list, then the table record that
 * points at both, and GetTableDefn returns that record. The indexes mix single-column keys with
 * two-column keys. The primary index is fourth in the list, so its list position, its siIdxId and
 * the table's siPrimaryIdx have to stay in step.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTLDETAILS
    {
        /// <summary>
        /// Columns listed by siColId from 1 to 24 without gaps. The two-field index keys refer to
        /// 16–17 and 22–23 by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PTLDETAILS_col { get; set; }

        /// <summary>
        /// Five indexes in name order (ORIGID, OWNER, PATIENT, PRIMARY, USER), which puts the
        /// primary one at zero-based position 3.
        /// </summary>
        public List<stHdrOO4Oindex> PTLDETAILS_idx { get; set; }

        /// <summary>
        /// Set once in the constructor and returned by GetTableDefn. Assigning a new value here
        /// changes what later callers of GetTableDefn receive.
        /// </summary>
        public stHdrOO4Otbl PTLDETAILS_tab { get; set; }

        /// <summary>
        /// Returns the stored table record without rebuilding or checking the column and index
        /// lists it points to.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLDETAILS_tab;
        }

        /// <summary>
        /// The table record at the end takes PTLDETAILS_col and PTLDETAILS_idx, so both lists must
        /// be assigned before it or it would receive null.
        /// </summary>
        public PTLDETAILS()
        {
            PTLDETAILS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Positions run with a 2-byte gap between columns. siType 1 text reserves
                    // lPrec + 1 bytes: Description is 80 + 1 = 81 bytes (20 to 101), then Date
                    // starts at 103. siType 96 does the same, as with Consent at 6 + 1 = 7 bytes
                    // (465 to 472). siType 2 and 12 columns take 8 bytes. Path reserves 254 + 1 =
                    // 255 bytes, ending at 378, so Type starts at 380. Changing any width shifts
                    // every later lBegPos and lEndPos and lRecSize.
                    siColId = 1,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 80,
                    lBegPos = 20,
                    lEndPos = 101,
                    lMaxLen = 81
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Path",
                    siType = 1,
                    lPrec = 254,
                    lBegPos = 123,
                    lEndPos = 378,
                    lMaxLen = 255
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 380,
                    lEndPos = 388,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 390,
                    lEndPos = 398,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 400,
                    lEndPos = 408,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "FileExt",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 410,
                    lEndPos = 443,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "DelAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 445,
                    lEndPos = 453,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 455,
                    lEndPos = 463,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Consent",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 465,
                    lEndPos = 472,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 474,
                    lEndPos = 482,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 484,
                    lEndPos = 492,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "OrigId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 494,
                    lEndPos = 502,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "AuditNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 504,
                    lEndPos = 512,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "DocTempl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 514,
                    lEndPos = 522,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 524,
                    lEndPos = 532,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 534,
                    lEndPos = 542,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "ModifiedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 544,
                    lEndPos = 552,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "OwnerType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 554,
                    lEndPos = 562,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "OwnerId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 564,
                    lEndPos = 572,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 574,
                    lEndPos = 582,
                    lMaxLen = 8
                }
            };

            // Each index names its key columns in siColIdxId by siColId, and lKeyLen is 10 per
            // field. The two-field ORIGID and OWNER keys are therefore 20, and the single-field
            // ones 10.
            PTLDETAILS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keys OrigId (16) then AuditNumber (17), in that order. OWNER keys OwnerType
                    // (22) then OwnerId (23), PATIENT keys Patient (2), and USER keys User (5).
                    // All of these have siPrimary and siUnique 0; only PTLDETAILS_PRIMARY, on
                    // column 1, has both set to 1.
                    szTableName = "PTLDETAILS",
                    siIdxId = 1,
                    szName = "PTLDETAILS_ORIGID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 16, 17 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTLDETAILS",
                    siIdxId = 2,
                    szName = "PTLDETAILS_OWNER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 22, 23 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTLDETAILS",
                    siIdxId = 3,
                    szName = "PTLDETAILS_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTLDETAILS",
                    siIdxId = 4,
                    szName = "PTLDETAILS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTLDETAILS",
                    siIdxId = 5,
                    szName = "PTLDETAILS_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 5 }
                }
            };

            // siNumCol 24 and siNumIdx 5 repeat the list counts. lRecSize 584 is AddDateTime's
            // lEndPos 582 plus 2. siPrimaryIdx 3 is the zero-based position of PTLDETAILS_PRIMARY,
            // whose siIdxId is 4. None of these values is derived from the lists, so editing a
            // column or index means editing them too, along with lBufSize 690.
            PTLDETAILS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLDETAILS",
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
