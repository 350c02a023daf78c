/*
 * Describes the PRESCRIP table as constant data. The constructor creates thirty-nine column
 * records, then four index records that point at columns by siColId, and finally a table record
 * whose pColumn and pIndex take those two lists, which is why the lists are built first. Callers
 * get the table record from GetTableDefn and reach columns and indexes through it. PRESCRIH in
 * this namespace repeats these columns one id later and ten bytes further on, behind its own
 * leading PrescripH column.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using dbCheckShared;

    /// <summary>
    /// All state lives in three auto-properties with public setters. The constructor is the only
    /// code here that fills them, so an instance that no caller modifies reports exactly the layout
    /// written below.
    /// </summary>
    public class PRESCRIP
    {
        /// <summary>
        /// Thirty-nine column records ordered by siColId. After construction the table record's
        /// pColumn refers to this same list object, so in-place edits to the list show through
        /// both, while assigning a different list here does not update pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> PRESCRIP_col
        {
            get; set;
        }
        /// <summary>
        /// Four index records in siIdxId order 1 to 4. Only the second has siPrimary 1, and the
        /// table record stores its zero-based position as siPrimaryIdx 1.
        /// </summary>
        public List<stHdrOO4Oindex> PRESCRIP_idx
        {
            get; set;
        }
        /// <summary>
        /// The record GetTableDefn returns. Its siNumCol and siNumIdx are literals, not counts
        /// taken from the two lists.
        /// </summary>
        public stHdrOO4Otbl PRESCRIP_tab
        {
            get; set;
        }

        /// <summary>
        /// Does no work of its own, because the definition is fully built in the constructor;
        /// repeated calls cost nothing extra and return the same stored record.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIP_tab;
        }

        /// <summary>
        /// Runs three steps in a fixed order: columns, then indexes, then the table record. The
        /// record takes the property values as they stand at that moment, so creating it earlier
        /// would leave pColumn and pIndex null.
        /// </summary>
        public PRESCRIP()
        {
            // Offsets follow one rule: lEndPos = lBegPos + lMaxLen, and the next lBegPos = lEndPos
            // + 2. So Provider (lBegPos 40, lMaxLen 11) ends at 51, and DrugDescription begins at
            // 53. Widths follow siType: siType 1 and 96 entries have lMaxLen = lPrec + 1 (Dose 25
            // gives 26, Drug 10 gives 11), while siType 2 and siType 12 entries are 8 wide
            // whatever their lPrec. The offsets are literals that nothing here recomputes from
            // lMaxLen.
            this.PRESCRIP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                 {
                     // siColId counts 1 to 39 in list order. eRxSyncAudit is id 34 and RcopiaID is
                     // id 36, the values that the fourth and third index records name.
                     siColId = 1,
                     szName = @"Prescription",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 0L,
                     lEndPos = 8L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 2,
                     szName = @"Patient",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 10L,
                     lEndPos = 18L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 3,
                     szName = @"Date",
                     siType = 12,
                     lPrec = 1L,
                     lBegPos = 20L,
                     lEndPos = 28L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 4,
                     szName = @"Practice",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 30L,
                     lEndPos = 38L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 5,
                     szName = @"Provider",
                     siType = 96,
                     lPrec = 10L,
                     lBegPos = 40L,
                     lEndPos = 51L,
                     lMaxLen = 11L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 6,
                     szName = @"DrugDescription",
                     siType = 1,
                     lPrec = 100L,
                     lBegPos = 53L,
                     lEndPos = 154L,
                     lMaxLen = 101L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 7,
                     szName = @"Dose",
                     siType = 1,
                     lPrec = 25L,
                     lBegPos = 156L,
                     lEndPos = 182L,
                     lMaxLen = 26L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 8,
                     szName = @"DrugFrqDesc",
                     siType = 1,
                     lPrec = 250L,
                     lBegPos = 184L,
                     lEndPos = 435L,
                     lMaxLen = 251L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 9,
                     szName = @"Total",
                     siType = 1,
                     lPrec = 7L,
                     lBegPos = 437L,
                     lEndPos = 445L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 10,
                     szName = @"Refills",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 447L,
                     lEndPos = 455L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 11,
                     szName = @"Note",
                     siType = 1,
                     lPrec = 100L,
                     lBegPos = 457L,
                     lEndPos = 558L,
                     lMaxLen = 101L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 12,
                     szName = @"IsPhoned",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 560L,
                     lEndPos = 568L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 13,
                     szName = @"Area",
                     siType = 96,
                     lPrec = 4L,
                     lBegPos = 570L,
                     lEndPos = 575L,
                     lMaxLen = 5L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 14,
                     szName = @"Telephone",
                     siType = 96,
                     lPrec = 8L,
                     lBegPos = 577L,
                     lEndPos = 586L,
                     lMaxLen = 9L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 15,
                     szName = @"Pharmacy",
                     siType = 1,
                     lPrec = 50L,
                     lBegPos = 588L,
                     lEndPos = 639L,
                     lMaxLen = 51L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 16,
                     szName = @"Audit",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 641L,
                     lEndPos = 649L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 17,
                     szName = @"ApprovalUser",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 651L,
                     lEndPos = 659L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 18,
                     szName = @"ApprovalDate",
                     siType = 12,
                     lPrec = 1L,
                     lBegPos = 661L,
                     lEndPos = 669L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 19,
                     szName = @"IsVoided",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 671L,
                     lEndPos = 679L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 20,
                     szName = @"VoidReason",
                     siType = 1,
                     lPrec = 50L,
                     lBegPos = 681L,
                     lEndPos = 732L,
                     lMaxLen = 51L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 21,
                     szName = @"VoidAudit",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 734L,
                     lEndPos = 742L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 22,
                     szName = @"VoidAppUser",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 744L,
                     lEndPos = 752L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 23,
                     szName = @"Reference",
                     siType = 1,
                     lPrec = 30L,
                     lBegPos = 754L,
                     lEndPos = 785L,
                     lMaxLen = 31L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 24,
                     szName = @"Custom1",
                     siType = 96,
                     lPrec = 6L,
                     lBegPos = 787L,
                     lEndPos = 794L,
                     lMaxLen = 7L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 25,
                     szName = @"Custom2",
                     siType = 96,
                     lPrec = 6L,
                     lBegPos = 796L,
                     lEndPos = 803L,
                     lMaxLen = 7L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 26,
                     szName = @"IsFaxed",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 805L,
                     lEndPos = 813L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 27,
                     szName = @"FaxArea",
                     siType = 96,
                     lPrec = 4L,
                     lBegPos = 815L,
                     lEndPos = 820L,
                     lMaxLen = 5L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 28,
                     szName = @"FaxPhone",
                     siType = 96,
                     lPrec = 8L,
                     lBegPos = 822L,
                     lEndPos = 831L,
                     lMaxLen = 9L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 29,
                     szName = @"Drug",
                     siType = 96,
                     lPrec = 10L,
                     lBegPos = 833L,
                     lEndPos = 844L,
                     lMaxLen = 11L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 30,
                     szName = @"PrescripType",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 846L,
                     lEndPos = 854L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 31,
                     szName = @"StartDate",
                     siType = 12,
                     lPrec = 1L,
                     lBegPos = 856L,
                     lEndPos = 864L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 32,
                     szName = @"EndDate",
                     siType = 12,
                     lPrec = 1L,
                     lBegPos = 866L,
                     lEndPos = 874L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 33,
                     szName = @"Deleted",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 876L,
                     lEndPos = 884L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 34,
                     szName = @"eRxSyncAudit",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 886L,
                     lEndPos = 894L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 35,
                     szName = @"RxNorm",
                     siType = 1,
                     lPrec = 8L,
                     lBegPos = 896L,
                     lEndPos = 905L,
                     lMaxLen = 9L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 36,
                     szName = @"RcopiaID",
                     siType = 1,
                     lPrec = 32L,
                     lBegPos = 907L,
                     lEndPos = 940L,
                     lMaxLen = 33L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 37,
                     szName = @"DrugSchedule",
                     siType = 1,
                     lPrec = 30L,
                     lBegPos = 942L,
                     lEndPos = 973L,
                     lMaxLen = 31L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 38,
                     szName = @"IsSentEDI",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 975L,
                     lEndPos = 983L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 39,
                     szName = @"IsPrinted",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 985L,
                     lEndPos = 993L,
                     lMaxLen = 8L
                 }
            };

            // Each of the four indexes is on one column (siFldsInKey 1 and a one-element
            // siColIdxId), and lKeyLen is that column's lMaxLen plus 2. That gives 8 + 2 = 10 for
            // the siType 2 keys and 33 + 2 = 35 for RcopiaID.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // Keys column 2, Patient. In PRESCRIH the same column is id 3, because that table puts
            // PrescripH first.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PRESCRIP",
                siIdxId = 1,
                szName = @"PRESCRIP_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 2 }
            });
            // Primary and unique on column 1, Prescription. It sits at list position 1, which is
            // what the table record's siPrimaryIdx refers to.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PRESCRIP",
                siIdxId = 2,
                szName = @"PRESCRIP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // Keys column 36, RcopiaID, the only index here on a siType 1 column, so its lKeyLen
            // is 35 rather than 10. PRESCRIH has no index of this name.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PRESCRIP",
                siIdxId = 3,
                szName = @"PRESCRIP_RCOPIAIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 36 }
            });
            // Keys column 34, eRxSyncAudit, an 8-byte siType 2 column, hence lKeyLen 10. Like the
            // RcopiaID key, it is neither primary nor unique and has no counterpart in PRESCRIH.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PRESCRIP",
                siIdxId = 4,
                szName = @"PRESCRIP_SYNCAUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 34 }
            });

            // Stores the filled list before the table record is built, because pIndex below is
            // read from this property.
            this.PRESCRIP_idx = idx;

            // lRecSize 995 is the last column's lEndPos, 993, plus 2. That is ten less than
            // PRESCRIH's 1005, because the leading 8-byte column and its 2-byte gap are absent
            // here. siNumCol 39 and siNumIdx 4 are written out rather than counted from the two
            // lists. lBufSize 1130 is a separate literal that does not follow from any other value
            // here.
            this.PRESCRIP_tab = new stHdrOO4Otbl
            {
                szTableName = @"PRESCRIP",
                siNumCol = 39,
                lRecSize = 995L,
                lBufSize = 1130L,
                pColumn = this.PRESCRIP_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = this.PRESCRIP_idx,
            };
        }
    }
}
