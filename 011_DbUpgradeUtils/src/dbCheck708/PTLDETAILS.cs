/*
 * Describes the PTLDETAILS table in memory: twenty-four column records, five index records and one
 * table record that takes both lists. They are built in that order because the table record needs
 * the finished lists. GetTableDefn returns that record unchanged. Nothing validates the literals,
 * so column offsets, key lengths, counts and the primary index position must be kept in agreement
 * by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Each constructor call creates new lists, so two instances do not share column or index
    /// objects when they are built.
    /// </summary>
    public class PTLDETAILS
    {
        /// <summary>
        /// Entries run from siColId 1 to 24 in list order. Indexes name columns by these ids, so
        /// inserting a column in the middle means renumbering later ids and any index that points
        /// past it.
        /// </summary>
        public List<stHdrOO4Ocol> PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> PTLDETAILS_idx { get; set; }
        /// <summary>
        /// Replacing PTLDETAILS_col or PTLDETAILS_idx through a setter does not update this record,
        /// which received the lists once, during construction.
        /// </summary>
        public stHdrOO4Otbl PTLDETAILS_tab { get; set; }

        /// <summary>
        /// Returns the current PTLDETAILS_tab value without rebuilding it from the lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLDETAILS_tab;
        }

        /// <summary>
        /// The three assignments depend on their order: building the table record first would hand
        /// it null lists.
        /// </summary>
        public PTLDETAILS()
        {
            // Offsets follow one rule: each column begins 2 bytes past the previous lEndPos and
            // ends lMaxLen bytes later. Description starts at 18 + 2 = 20 and ends at 20 + 81 =
            // 101, so Date starts at 103; a width change here moves every later column and
            // lRecSize.
            PTLDETAILS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    // Columns with siType 1 take lPrec + 1 bytes (80 gives 81, 254 gives 255, 32
                    // gives 33), the siType 96 Consent column does the same (6 gives 7), and
                    // columns with siType 2 or 12 take 8 bytes.
                    siColId = 1,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                }, // 1
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                }, // 2
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 80,
                    lBegPos = 20,
                    lEndPos = 101,
                    lMaxLen = 81,
                }, // 3
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8,
                }, // 4
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8,
                }, // 5
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Path",
                    siType = 1,
                    lPrec = 254,
                    lBegPos = 123,
                    lEndPos = 378,
                    lMaxLen = 255,
                }, // 6
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 380,
                    lEndPos = 388,
                    lMaxLen = 8,
                }, // 7
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 390,
                    lEndPos = 398,
                    lMaxLen = 8,
                }, // 8
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 400,
                    lEndPos = 408,
                    lMaxLen = 8,
                }, // 9
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "FileExt",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 410,
                    lEndPos = 443,
                    lMaxLen = 33,
                }, // 10
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "DelAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 445,
                    lEndPos = 453,
                    lMaxLen = 8,
                }, // 11
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 455,
                    lEndPos = 463,
                    lMaxLen = 8,
                }, // 12
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Consent",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 465,
                    lEndPos = 472,
                    lMaxLen = 7,
                }, // 13
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 474,
                    lEndPos = 482,
                    lMaxLen = 8,
                }, // 14
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 484,
                    lEndPos = 492,
                    lMaxLen = 8,
                }, // 15
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "OrigId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 494,
                    lEndPos = 502,
                    lMaxLen = 8,
                }, // 16
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "AuditNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 504,
                    lEndPos = 512,
                    lMaxLen = 8,
                }, // 17
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "DocTempl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 514,
                    lEndPos = 522,
                    lMaxLen = 8,
                }, // 18
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 524,
                    lEndPos = 532,
                    lMaxLen = 8,
                }, // 19
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 534,
                    lEndPos = 542,
                    lMaxLen = 8,
                }, // 20
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "ModifiedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 544,
                    lEndPos = 552,
                    lMaxLen = 8,
                }, // 21
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "OwnerType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 554,
                    lEndPos = 562,
                    lMaxLen = 8,
                }, // 22
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "OwnerId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 564,
                    lEndPos = 572,
                    lMaxLen = 8,
                }, // 23
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 574,
                    lEndPos = 582,
                    lMaxLen = 8,
                }, // 24
                }; // PTLDETAILS_col
            // Index entries are kept in name order with siIdxId 1 to 5; lKeyLen is 10 per key
            // column, so the two-column keys have 20.
            PTLDETAILS_idx = new List<stHdrOO4Oindex>();
                // ORIGID keys on OrigId (siColId 16, lPrec 10) and AuditNumber (17, lPrec 5), yet
                // its lKeyLen is still 20, 10 per column whatever the column's lPrec.
                PTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLDETAILS", 
                    siIdxId = 1, szName = @"PTLDETAILS_ORIGID", siPrimary = 0, siUnique = 0, siFldsInKey = 2, 
                    lKeyLen = 20, siColIdxId = new short[] { 16, 17 }}); // PTLDETAILS_idx
                // siColIdxId lists OwnerType (22) before OwnerId (23); like ORIGID, this index is
                // not unique.
                PTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLDETAILS", 
                    siIdxId = 2, szName = @"PTLDETAILS_OWNER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, 
                    lKeyLen = 20, siColIdxId = new short[] { 22, 23 }}); // PTLDETAILS_idx
                // PATIENT here and USER below are single-column, non-unique keys on siColId 2 and
                // 5.
                PTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLDETAILS", 
                    siIdxId = 3, szName = @"PTLDETAILS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 2 }}); // PTLDETAILS_idx
                // The primary key is PtLetter, siColId 1; its name sorts fourth, which is why
                // siPrimaryIdx below is 3.
                PTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLDETAILS", 
                    siIdxId = 4, szName = @"PTLDETAILS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 1 }}); // PTLDETAILS_idx
                PTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLDETAILS", 
                    siIdxId = 5, szName = @"PTLDETAILS_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 5 }}); // PTLDETAILS_idx
            // siPrimaryIdx 3 is this entry's zero-based position in pIndex, not its siIdxId 4.
            // lRecSize 584 is the last lEndPos, 582, plus 2; lBufSize 690 is 106 larger and is not
            // computed from anything in this file. siNumCol 24 and siNumIdx 5 must equal the list
            // counts.
            PTLDETAILS_tab = new stHdrOO4Otbl { szTableName = @"PTLDETAILS", siNumCol = 24, lRecSize = 584, 
                    lBufSize = 690, pColumn = PTLDETAILS_col, siNumIdx = 5, siPrimaryIdx = 3, pIndex = PTLDETAILS_idx }; // PTLDETAILS_tab
        }
    }
} // dbCheck708
