/*
 * Builds a fixed, in-memory description of the PTBAL table: thirty-one column descriptors, three
 * index descriptors, and a table header that refers to both lists. The constructor fills the
 * column list first, then the index list, then the header, because the header captures the two
 * list references at the moment it is created. Every value is a literal; nothing is read or
 * checked here. GetTableDefn returns the header, and through its pColumn and pIndex a caller
 * reaches the same list objects held by this instance's properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    /// <summary>
    /// Each new instance builds its own lists, so edits made through one instance do not show up in
    /// another.
    /// </summary>
    public class PTBAL {
        /// <summary>
        /// The column descriptors are held in siColId order, from 1 to 31. The header's pColumn is
        /// this same list object, so changing an entry here changes the table definition too.
        /// Replacing the property with a new list does not update pColumn, which keeps the original
        /// list.
        /// </summary>
        public List<stHdrOO4Ocol> PTBAL_col { get; set; }

        /// <summary>
        /// Each siColIdxId array in these entries lists siColId values from PTBAL_col, not
        /// zero-based list positions. For example, {1,3} names Batch and RespPatient.
        /// </summary>
        public List<stHdrOO4Oindex> PTBAL_idx { get; set; }

        /// <summary>
        /// The header is set once by the constructor. Its counts and sizes are literals that are
        /// not recomputed when the lists change.
        /// </summary>
        public stHdrOO4Otbl PTBAL_tab { get; set; }

        /// <summary>
        /// Returns the header object itself with no copy, so any change a caller makes to it or its
        /// lists is seen by every other holder.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTBAL_tab;
        }

        public PTBAL() {
            // All 31 columns are siType 2 with lMaxLen 8, and a two-byte gap follows each one. So
            // column n starts at (n-1)×10 and ends at that start plus 8: PtTotal (column 4) runs
            // from 30 to 38, and PPDispTotal (column 31) runs from 300 to 308. Inserting or
            // resizing a column means moving every later lBegPos and lEndPos and updating the
            // header's lRecSize and siNumCol.
            this.PTBAL_col = 
                new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol {
                        // The first three columns carry lPrec 10, which the indexes below use as
                        // their per-column key length. PaymentPlan carries lPrec 5, and every
                        // other column carries lPrec 0. Storage is still 8 bytes for all of them.
                        siColId    = 1,
                        szName     = "Batch",
                        siType     = 2,
                        lPrec      = 10,
                        lBegPos    = 0,
                        lEndPos    = 8,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 2,
                        szName     = "Patient",
                        siType     = 2,
                        lPrec      = 10,
                        lBegPos    = 10,
                        lEndPos    = 18,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 3,
                        szName     = "RespPatient",
                        siType     = 2,
                        lPrec      = 10,
                        lBegPos    = 20,
                        lEndPos    = 28,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 4,
                        szName     = "PtTotal",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 30,
                        lEndPos    = 38,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 5,
                        szName     = "PtCurrent",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 40,
                        lEndPos    = 48,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 6,
                        szName     = "Pt30",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 50,
                        lEndPos    = 58,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 7,
                        szName     = "Pt60",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 60,
                        lEndPos    = 68,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 8,
                        szName     = "Pt90",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 70,
                        lEndPos    = 78,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 9,
                        szName     = "Pt120",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 80,
                        lEndPos    = 88,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 10,
                        szName     = "InsTotal",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 90,
                        lEndPos    = 98,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 11,
                        szName     = "InsCurrent",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 100,
                        lEndPos    = 108,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 12,
                        szName     = "Ins30",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 110,
                        lEndPos    = 118,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 13,
                        szName     = "Ins60",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 120,
                        lEndPos    = 128,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 14,
                        szName     = "Ins90",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 130,
                        lEndPos    = 138,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 15,
                        szName     = "Ins120",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 140,
                        lEndPos    = 148,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 16,
                        szName     = "DisputedTotal",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 150,
                        lEndPos    = 158,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 17,
                        szName     = "NonPayPlanTotal",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 160,
                        lEndPos    = 168,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 18,
                        szName     = "PaymentPlan",
                        siType     = 2,
                        lPrec      = 5,
                        lBegPos    = 170,
                        lEndPos    = 178,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 19,
                        szName     = "AmountDue",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 180,
                        lEndPos    = 188,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 20,
                        szName     = "PPlanTotal",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 190,
                        lEndPos    = 198,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 21,
                        szName     = "PPlanCurrent",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 200,
                        lEndPos    = 208,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 22,
                        szName     = "PPlan30",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 210,
                        lEndPos    = 218,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 23,
                        szName     = "PPlan60",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 220,
                        lEndPos    = 228,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 24,
                        szName     = "PPlan90",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 230,
                        lEndPos    = 238,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 25,
                        szName     = "PPlan120",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 240,
                        lEndPos    = 248,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 26,
                        szName     = "NonPPCurrent",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 250,
                        lEndPos    = 258,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 27,
                        szName     = "NonPP30",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 260,
                        lEndPos    = 268,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 28,
                        szName     = "NonPP60",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 270,
                        lEndPos    = 278,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 29,
                        szName     = "NonPP90",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 280,
                        lEndPos    = 288,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 30,
                        szName     = "NonPP120",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 290,
                        lEndPos    = 298,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 31,
                        szName     = "PPDispTotal",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 300,
                        lEndPos    = 308,
                        lMaxLen    = 8, },
            };

            // For each index, lKeyLen is the sum of the lPrec values of its key columns, and
            // siFldsInKey is the number of entries in siColIdxId. For PTBAL_BYGUARANTOR, columns 1
            // and 3 each have lPrec 10, which gives 20. For PTBAL_PATIENT, column 2 alone gives
            // 10. A key column's lPrec must be kept in step with these figures.
            this.PTBAL_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // None of the three indexes has siPrimary or siUnique set. PTBAL_BYGUARANTOR
                    // and PTBAL_BYPATIENT both lead with Batch (column 1). They differ only in the
                    // second key column: RespPatient (3) for the first, Patient (2) for the
                    // second.
                    szTableName      = "PTBAL",
                    siIdxId          = 1,
                    szName           = "PTBAL_BYGUARANTOR",
                    siPrimary        = 0,
                    siUnique         = 0,
                    siFldsInKey      = 2,
                    lKeyLen          = 20,
                    siColIdxId       = new short[]{1,3} },
                new stHdrOO4Oindex {
                    szTableName      = "PTBAL",
                    siIdxId          = 2,
                    szName           = "PTBAL_BYPATIENT",
                    siPrimary        = 0,
                    siUnique         = 0,
                    siFldsInKey      = 2,
                    lKeyLen          = 20,
                    siColIdxId       = new short[]{1,2} },
                new stHdrOO4Oindex {
                    szTableName      = "PTBAL",
                    siIdxId          = 3,
                    szName           = "PTBAL_PATIENT",
                    siPrimary        = 0,
                    siUnique         = 0,
                    siFldsInKey      = 1,
                    lKeyLen          = 10,
                    siColIdxId       = new short[]{2} },
            };

            // Built after both lists so that pColumn and pIndex hold real references instead of
            // null. siNumCol 31 and siNumIdx 3 repeat the list counts. lRecSize 310 is the last
            // lEndPos, 308, plus the two-byte gap. lBufSize 490 is larger than the record size.
            // siPrimaryIdx is 0, even though no index here carries the siPrimary flag.
            this.PTBAL_tab = new stHdrOO4Otbl {
                szTableName      = "PTBAL",
                siNumCol         = 31,
                lRecSize         = 310,
                lBufSize         = 490,
                pColumn          = PTBAL_col,
                siNumIdx         = 3,
                siPrimaryIdx     = 0,
                pIndex           = PTBAL_idx,
            };
        }
    }
}
