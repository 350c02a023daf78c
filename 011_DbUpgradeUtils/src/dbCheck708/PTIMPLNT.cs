/*
 * Builds an in-memory description of the PTIMPLNT table: seventeen column records, two index
 * records and one table record that takes both lists. The constructor fills the column list, then
 * the index list, then the table record, because the table record is given the two lists as they
 * are at that moment. GetTableDefn only hands back that table record. Nothing here reads a
 * database or checks the numbers against each other, so every count, offset and size below must be
 * kept consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTIMPLNT
    {
        /// <summary>
        /// Entries are in siColId order, 1 to 17, so siColId equals list position plus one; index
        /// records refer to columns by siColId, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> PTIMPLNT_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNT_idx { get; set; }
        /// <summary>
        /// The setters let a caller replace any of the three properties, but replacing a list
        /// afterwards does not change this record, whose pColumn and pIndex were set once in the
        /// constructor.
        /// </summary>
        public stHdrOO4Otbl PTIMPLNT_tab { get; set; }

        /// <summary>
        /// Returns whatever PTIMPLNT_tab currently holds, including a value set later through the
        /// setter; it is not rebuilt from the lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNT_tab;
        }

        public PTIMPLNT()
        {
            // Each column's lBegPos is the previous lEndPos plus 2, and its lEndPos is lBegPos
            // plus lMaxLen; Comment, for example, starts at 28 + 2 = 30 and ends at 30 + 1001 =
            // 1031. Changing one column's width shifts every later offset and lRecSize.
            PTIMPLNT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    // Here, columns with siType 1 have an lMaxLen one more than lPrec (1000 gives
                    // 1001, 255 gives 256), while columns with siType 2 or 12 take 8 bytes
                    // whatever their lPrec.
                    siColId = 1,
                    szName = "PtImplnt",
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
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                }, // 3
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 30,
                    lEndPos = 1031,
                    lMaxLen = 1001,
                }, // 4
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "RawBarCode",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1033,
                    lEndPos = 2034,
                    lMaxLen = 1001,
                }, // 5
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DeviceId",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2036,
                    lEndPos = 2292,
                    lMaxLen = 256,
                }, // 6
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "SerialNumber",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2294,
                    lEndPos = 2550,
                    lMaxLen = 256,
                }, // 7
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "LotNumber",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2552,
                    lEndPos = 2808,
                    lMaxLen = 256,
                }, // 8
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "DistinctIdCode",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2810,
                    lEndPos = 3066,
                    lMaxLen = 256,
                }, // 9
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ManufacturedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 3068,
                    lEndPos = 3076,
                    lMaxLen = 8,
                }, // 10
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 3078,
                    lEndPos = 3086,
                    lMaxLen = 8,
                }, // 11
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "IsRemoved",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3088,
                    lEndPos = 3096,
                    lMaxLen = 8,
                }, // 12
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3098,
                    lEndPos = 3106,
                    lMaxLen = 8,
                }, // 13
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "CreateAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 3108,
                    lEndPos = 3116,
                    lMaxLen = 8,
                }, // 14
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 3118,
                    lEndPos = 3126,
                    lMaxLen = 8,
                }, // 15
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Sites",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 3128,
                    lEndPos = 3384,
                    lMaxLen = 256,
                }, // 16
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "RemovedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 3386,
                    lEndPos = 3394,
                    lMaxLen = 8,
                }, // 17
                }; // PTIMPLNT.PTIMPLNT_col
            // Index entries are listed in name order and numbered by siIdxId from 1; each has one
            // key column and an lKeyLen of 10.
            PTIMPLNT_idx = new List<stHdrOO4Oindex>();
                // siColIdxId { 2 } names the Patient column by its siColId; this index is flagged
                // neither primary nor unique.
                PTIMPLNT_idx.Add(new stHdrOO4Oindex { szTableName = @"PTIMPLNT", 
                    siIdxId = 1, szName = @"PTIMPLNT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 2 }}); // PTIMPLNT.PTIMPLNT_idx
                // The primary and unique key is the PtImplnt column, siColId 1.
                PTIMPLNT_idx.Add(new stHdrOO4Oindex { szTableName = @"PTIMPLNT", 
                    siIdxId = 2, szName = @"PTIMPLNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 1 }}); // PTIMPLNT.PTIMPLNT_idx
            // lRecSize 3396 is the last lEndPos, 3394, plus the same 2-byte gap; lBufSize 3458 is
            // 62 more and is not derived from anything in this file. siPrimaryIdx is 1 because the
            // primary index is at zero-based position 1 in pIndex, while its siIdxId is 2.
            // siNumCol 17 and siNumIdx 2 are literals that must match the list counts.
            PTIMPLNT_tab = new stHdrOO4Otbl { szTableName = @"PTIMPLNT", siNumCol = 17, lRecSize = 3396, 
                    lBufSize = 3458, pColumn = PTIMPLNT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTIMPLNT_idx }; // PTIMPLNT.PTIMPLNT_tab
        }
    }
} // dbCheck708
