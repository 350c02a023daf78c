/*
 * Describes the PRESCRIH table as fixed data. The constructor builds forty column records, then
 * three index records that name columns by siColId, then a table record whose pColumn and pIndex
 * are taken from those two lists, so the lists have to exist before the record is made.
 * GetTableDefn is the accessor that returns that table record. The columns match PRESCRIP in this
 * namespace, except that an extra eight-byte column, PrescripH, comes first and pushes every later
 * column ten bytes further on and one id higher.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using dbCheckShared;

    /// <summary>
    /// Nothing here is static, so each construction creates its own lists and table record, and
    /// changing one instance's lists does not touch another's.
    /// </summary>
    public class PRESCRIH
    {
        /// <summary>
        /// Column records in siColId order 1 to 40. After construction the table record's pColumn
        /// refers to this same list object, so in-place edits show through both. Assigning a new
        /// list to this property leaves pColumn on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PRESCRIH_col
        {
            get; set;
        }
        /// <summary>
        /// Index records in insertion order, which is also siIdxId order 1 to 3. The primary index
        /// is last, at zero-based position 2, and that number is what the table record stores as
        /// siPrimaryIdx.
        /// </summary>
        public List<stHdrOO4Oindex> PRESCRIH_idx
        {
            get; set;
        }
        /// <summary>
        /// Set once, by the constructor's final statement; GetTableDefn reads it on every call.
        /// </summary>
        public stHdrOO4Otbl PRESCRIH_tab
        {
            get; set;
        }

        /// <summary>
        /// Returns the current PRESCRIH_tab rather than building a fresh definition, so repeated
        /// calls on one instance give the same record unless the property has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIH_tab;
        }

        /// <summary>
        /// Takes no input; all content comes from the literals below, so two instances hold equal
        /// but separate lists.
        /// </summary>
        public PRESCRIH()
        {
            // Each entry spans lBegPos to lEndPos, with lEndPos = lBegPos + lMaxLen, and the next
            // entry starts two bytes after that end. For example, DrugDescription runs from 63 to
            // 63 + 101 = 164, and Dose begins at 166. lMaxLen follows siType in this list: siType
            // 1 and 96 entries take lPrec + 1 (Pharmacy 50 gives 51, Telephone 8 gives 9), siType
            // 2 entries are 8 wide whether lPrec is 5 or 10, and siType 12 entries are 8 wide with
            // lPrec 1. None of these offsets is computed, so a widened or inserted column leaves
            // every later value as written.
            this.PRESCRIH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                 {
                     // siColId runs 1 to 40 in list order with no gaps. The index records below
                     // refer to columns by these ids, so PRESCRIH_PATIENT's { 3 } means Patient,
                     // not the fourth entry.
                     siColId = 1,
                     szName = @"PrescripH",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 0L,
                     lEndPos = 8L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 2,
                     szName = @"Prescription",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 10L,
                     lEndPos = 18L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 3,
                     szName = @"Patient",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 20L,
                     lEndPos = 28L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 4,
                     szName = @"Date",
                     siType = 12,
                     lPrec = 1L,
                     lBegPos = 30L,
                     lEndPos = 38L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 5,
                     szName = @"Practice",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 40L,
                     lEndPos = 48L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 6,
                     szName = @"Provider",
                     siType = 96,
                     lPrec = 10L,
                     lBegPos = 50L,
                     lEndPos = 61L,
                     lMaxLen = 11L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 7,
                     szName = @"DrugDescription",
                     siType = 1,
                     lPrec = 100L,
                     lBegPos = 63L,
                     lEndPos = 164L,
                     lMaxLen = 101L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 8,
                     szName = @"Dose",
                     siType = 1,
                     lPrec = 25L,
                     lBegPos = 166L,
                     lEndPos = 192L,
                     lMaxLen = 26L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 9,
                     szName = @"DrugFrqDesc",
                     siType = 1,
                     lPrec = 250L,
                     lBegPos = 194L,
                     lEndPos = 445L,
                     lMaxLen = 251L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 10,
                     szName = @"Total",
                     siType = 1,
                     lPrec = 7L,
                     lBegPos = 447L,
                     lEndPos = 455L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 11,
                     szName = @"Refills",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 457L,
                     lEndPos = 465L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 12,
                     szName = @"Note",
                     siType = 1,
                     lPrec = 100L,
                     lBegPos = 467L,
                     lEndPos = 568L,
                     lMaxLen = 101L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 13,
                     szName = @"IsPhoned",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 570L,
                     lEndPos = 578L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 14,
                     szName = @"Area",
                     siType = 96,
                     lPrec = 4L,
                     lBegPos = 580L,
                     lEndPos = 585L,
                     lMaxLen = 5L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 15,
                     szName = @"Telephone",
                     siType = 96,
                     lPrec = 8L,
                     lBegPos = 587L,
                     lEndPos = 596L,
                     lMaxLen = 9L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 16,
                     szName = @"Pharmacy",
                     siType = 1,
                     lPrec = 50L,
                     lBegPos = 598L,
                     lEndPos = 649L,
                     lMaxLen = 51L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 17,
                     szName = @"Audit",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 651L,
                     lEndPos = 659L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 18,
                     szName = @"ApprovalUser",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 661L,
                     lEndPos = 669L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 19,
                     szName = @"ApprovalDate",
                     siType = 12,
                     lPrec = 1L,
                     lBegPos = 671L,
                     lEndPos = 679L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 20,
                     szName = @"IsVoided",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 681L,
                     lEndPos = 689L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 21,
                     szName = @"VoidReason",
                     siType = 1,
                     lPrec = 50L,
                     lBegPos = 691L,
                     lEndPos = 742L,
                     lMaxLen = 51L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 22,
                     szName = @"VoidAudit",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 744L,
                     lEndPos = 752L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 23,
                     szName = @"VoidAppUser",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 754L,
                     lEndPos = 762L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 24,
                     szName = @"Reference",
                     siType = 1,
                     lPrec = 30L,
                     lBegPos = 764L,
                     lEndPos = 795L,
                     lMaxLen = 31L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 25,
                     szName = @"Custom1",
                     siType = 96,
                     lPrec = 6L,
                     lBegPos = 797L,
                     lEndPos = 804L,
                     lMaxLen = 7L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 26,
                     szName = @"Custom2",
                     siType = 96,
                     lPrec = 6L,
                     lBegPos = 806L,
                     lEndPos = 813L,
                     lMaxLen = 7L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 27,
                     szName = @"IsFaxed",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 815L,
                     lEndPos = 823L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 28,
                     szName = @"FaxArea",
                     siType = 96,
                     lPrec = 4L,
                     lBegPos = 825L,
                     lEndPos = 830L,
                     lMaxLen = 5L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 29,
                     szName = @"FaxPhone",
                     siType = 96,
                     lPrec = 8L,
                     lBegPos = 832L,
                     lEndPos = 841L,
                     lMaxLen = 9L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 30,
                     szName = @"Drug",
                     siType = 96,
                     lPrec = 10L,
                     lBegPos = 843L,
                     lEndPos = 854L,
                     lMaxLen = 11L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 31,
                     szName = @"PrescripType",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 856L,
                     lEndPos = 864L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 32,
                     szName = @"StartDate",
                     siType = 12,
                     lPrec = 1L,
                     lBegPos = 866L,
                     lEndPos = 874L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 33,
                     szName = @"EndDate",
                     siType = 12,
                     lPrec = 1L,
                     lBegPos = 876L,
                     lEndPos = 884L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 34,
                     szName = @"Deleted",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 886L,
                     lEndPos = 894L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 35,
                     szName = @"eRxSyncAudit",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 896L,
                     lEndPos = 904L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 36,
                     szName = @"RxNorm",
                     siType = 1,
                     lPrec = 8L,
                     lBegPos = 906L,
                     lEndPos = 915L,
                     lMaxLen = 9L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 37,
                     szName = @"RcopiaID",
                     siType = 1,
                     lPrec = 32L,
                     lBegPos = 917L,
                     lEndPos = 950L,
                     lMaxLen = 33L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 38,
                     szName = @"DrugSchedule",
                     siType = 1,
                     lPrec = 30L,
                     lBegPos = 952L,
                     lEndPos = 983L,
                     lMaxLen = 31L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 39,
                     szName = @"IsSentEDI",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 985L,
                     lEndPos = 993L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 40,
                     szName = @"IsPrinted",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 995L,
                     lEndPos = 1003L,
                     lMaxLen = 8L
                 }
            };

            // All three indexes cover one column each (siFldsInKey 1 and a one-element
            // siColIdxId). Each keys an 8-byte siType 2 column, so every lKeyLen is 8 + 2 = 10.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // Keys column 3, Patient, at bytes 20 to 28. The matching PRESCRIP index keys column
            // 2, because the leading PrescripH column here moves every id up by one.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PRESCRIH",
                siIdxId = 1,
                szName = @"PRESCRIH_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 3 }
            });
            // Keys column 2, Prescription, which is PRESCRIP's primary key column. Here it is
            // neither primary nor unique, and PRESCRIP has no index of this name.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PRESCRIH",
                siIdxId = 2,
                szName = @"PRESCRIH_PRESCRIPTION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 2 }
            });
            // The only record with siPrimary 1. It is keyed on column 1, PrescripH, and it is
            // third in the list, so its siIdxId is 3 and the table record's siPrimaryIdx is 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PRESCRIH",
                siIdxId = 3,
                szName = @"PRESCRIH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });

            // The property is set only after all three Add calls, and the table record's pIndex
            // below is read from it, so the record receives the full list of three.
            this.PRESCRIH_idx = idx;

            // lRecSize 1005 is the last column's end, 1003, plus 2, the same rule that gives 43
            // for PRDUNIT. siNumCol 40 and siNumIdx 3 repeat the list sizes but are literals that
            // nothing checks against the lists. lBufSize 1146 is a separate literal, larger than
            // lRecSize and not derived from any other value here.
            this.PRESCRIH_tab = new stHdrOO4Otbl
            {
                szTableName = @"PRESCRIH",
                siNumCol = 40,
                lRecSize = 1005L,
                lBufSize = 1146L,
                pColumn = this.PRESCRIH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.PRESCRIH_idx,
            };
        }
    }
}
