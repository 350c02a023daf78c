/*
 * Holds the PRESCRIH table definition as literal data. The constructor builds forty column
 * descriptors, three index descriptors and a table descriptor that points at both lists, and
 * GetTableDefn returns that descriptor. The columns match those of PRESCRIP in name, type and
 * width, but PRESCRIH has one extra leading column, PrescripH. As a result, every later siColId is
 * one higher here and every position is ten higher. Offsets, record size, counts and key lengths
 * are typed in rather than derived, so adding or widening a column means updating every later
 * offset and the totals by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Nothing here is static: each instance builds its own lists, and two instances share no
    /// state.
    /// </summary>
    public class PRESCRIH
    {
        /// <summary>
        /// Columns are listed in siColId order from 1 to 40, so list position i holds siColId i +
        /// 1. The table descriptor receives this same list object as pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> PRESCRIH_col { get; set; }
        /// <summary>
        /// Set from the constructor's local list of the same name. That list is also passed as
        /// pIndex, so the property and the descriptor refer to one list.
        /// </summary>
        public List<stHdrOO4Oindex> PRESCRIH_idx { get; set; }
        /// <summary>
        /// Built last in the constructor because it takes the two finished lists as pColumn and
        /// pIndex. Building it earlier would capture a null index list.
        /// </summary>
        public stHdrOO4Otbl PRESCRIH_tab { get; set; }
        /// <summary>
        /// Returns the current value of PRESCRIH_tab. If the property has been reassigned since
        /// construction, the new value is what comes back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIH_tab;
        }
        /// <summary>
        /// The steps run in a fixed order: columns first, then indexes, then the table descriptor
        /// that references both.
        /// </summary>
        public PRESCRIH()
        {
            // Two layout rules hold through the whole list. First, lEndPos minus lBegPos equals
            // lMaxLen, and each column begins at the previous lEndPos plus 2. Second, for siType 1
            // and 96 columns lMaxLen is lPrec plus 1 (DrugDescription 100 → 101, Area 4 → 5),
            // while siType 2 and 12 columns take 8 positions whatever their lPrec.
            PRESCRIH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Worked example of the spacing: PrescripH covers 0–8, so Prescription starts
                    // at 8 + 2 = 10 and ends at 10 + 8 = 18, and Patient starts at 20. Inserting a
                    // column here would shift every later lBegPos and lEndPos, as well as the
                    // record size.
                    siColId = 1,
                    szName = "PrescripH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Prescription",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 61,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "DrugDescription",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 63,
                    lEndPos = 164,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Dose",
                    siType = 1,
                    lPrec = 25,
                    lBegPos = 166,
                    lEndPos = 192,
                    lMaxLen = 26
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "DrugFrqDesc",
                    siType = 1,
                    lPrec = 250,
                    lBegPos = 194,
                    lEndPos = 445,
                    lMaxLen = 251
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Total",
                    siType = 1,
                    lPrec = 7,
                    lBegPos = 447,
                    lEndPos = 455,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Refills",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 457,
                    lEndPos = 465,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Note",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 467,
                    lEndPos = 568,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "IsPhoned",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 570,
                    lEndPos = 578,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 580,
                    lEndPos = 585,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Telephone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 587,
                    lEndPos = 596,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Pharmacy",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 598,
                    lEndPos = 649,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 651,
                    lEndPos = 659,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "ApprovalUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 661,
                    lEndPos = 669,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "ApprovalDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 671,
                    lEndPos = 679,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "IsVoided",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 681,
                    lEndPos = 689,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "VoidReason",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 691,
                    lEndPos = 742,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "VoidAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 744,
                    lEndPos = 752,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "VoidAppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 754,
                    lEndPos = 762,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Reference",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 764,
                    lEndPos = 795,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "Custom1",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 797,
                    lEndPos = 804,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "Custom2",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 806,
                    lEndPos = 813,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "IsFaxed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 815,
                    lEndPos = 823,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "FaxArea",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 825,
                    lEndPos = 830,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "FaxPhone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 832,
                    lEndPos = 841,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "Drug",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 843,
                    lEndPos = 854,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "PrescripType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 856,
                    lEndPos = 864,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 866,
                    lEndPos = 874,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 876,
                    lEndPos = 884,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 34,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 886,
                    lEndPos = 894,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 35,
                    szName = "eRxSyncAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 896,
                    lEndPos = 904,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 36,
                    szName = "RxNorm",
                    siType = 1,
                    lPrec = 8,
                    lBegPos = 906,
                    lEndPos = 915,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 37,
                    szName = "RcopiaID",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 917,
                    lEndPos = 950,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 38,
                    szName = "DrugSchedule",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 952,
                    lEndPos = 983,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 39,
                    szName = "IsSentEDI",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 985,
                    lEndPos = 993,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 40,
                    szName = "IsPrinted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 995,
                    lEndPos = 1003,
                    lMaxLen = 8
                },
            };
            // This local shares its name with the PRESCRIH_idx property. Until the this-qualified
            // assignment below, the property is still null.
            List<dbCheckShared.stHdrOO4Oindex> PRESCRIH_idx = new List<stHdrOO4Oindex>();
            // A non-unique index on siColId 3 (Patient), so many rows may share one key. lKeyLen
            // 10 is that column's lMaxLen of 8 plus 2, the rule every key of this table follows.
            PRESCRIH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PRESCRIH",
                siIdxId = 1,
                szName = "PRESCRIH_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3, },
            });
            // A non-unique index on siColId 2 (Prescription). siFldsInKey 1 matches the single
            // entry in siColIdxId, and that entry is a siColId, not a zero-based list position.
            PRESCRIH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PRESCRIH",
                siIdxId = 2,
                szName = "PRESCRIH_PRESCRIPTION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, },
            });
            // The only index with both siPrimary and siUnique set to 1, keyed on siColId 1
            // (PrescripH). It is third in the list, which is why the table descriptor sets
            // siPrimaryIdx to 2: siPrimaryIdx counts from zero while siIdxId counts from 1.
            PRESCRIH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PRESCRIH",
                siIdxId = 3,
                szName = "PRESCRIH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            // Copies the local list reference into the property. Without the this qualifier, the
            // assignment would target the local itself and the property would stay null.
            this.PRESCRIH_idx = PRESCRIH_idx;
            // lRecSize 1005 is the last column's lEndPos, 1003, plus 2. siNumCol 40 and siNumIdx 3
            // restate the list lengths and must change with them. siPrimaryIdx 2 points at
            // PRESCRIH_PRIMARY by zero-based position, so reordering the index list means changing
            // it too.
            PRESCRIH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PRESCRIH",
                siNumCol = 40,
                lRecSize = 1005,
                lBufSize = 1146,
                pColumn = PRESCRIH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = PRESCRIH_idx

            };
        }
    }
}
