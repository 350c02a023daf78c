/*
 * Builds a fixed description of the CLAIMH record. It has twenty column descriptors with byte
 * offsets, three index descriptors that name columns by siColId, and one stHdrOO4Otbl header that
 * carries counts and sizes and points at both lists. The constructor fills all three in that
 * order, and GetTableDefn hands the header to callers; nothing here reads or writes records.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIMH
    {
        /// <summary>
        /// Columns are laid out back to back with a two-byte gap: each lEndPos is lBegPos plus
        /// lMaxLen, and the next column starts at lEndPos + 2, so ClaimH spans 0 to 8 and Type
        /// starts at 10.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMH_idx { get; set; }
        public stHdrOO4Otbl CLAIMH_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, or whatever CLAIMH_tab was later set to.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return (CLAIMH_tab); }

        public CLAIMH()
        {
            // For siType 1 and 96 columns lMaxLen is lPrec + 1 (ControlNumber: 50 gives 51,
            // Doctor: 10 gives 11). Columns with siType 2 take 8 bytes whether lPrec is 5 or 10,
            // and BUFFER's 484 bytes do not follow its lPrec.
            CLAIMH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 4, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 8, szName = "FormType", siType = 2, lPrec = 10, lBegPos = 70L, lEndPos = 78L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 9, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 80L, lEndPos = 87L, lMaxLen = 7L},
                new stHdrOO4Ocol() {siColId = 10, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 89L, lEndPos = 100L, lMaxLen = 11L},
                new stHdrOO4Ocol() {siColId = 11, szName = "HeldType", siType = 2, lPrec = 5, lBegPos = 102L, lEndPos = 110L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 12, szName = "BUFFER", siType = 112, lPrec = 1, lBegPos = 112L, lEndPos = 596L, lMaxLen = 484L},
                new stHdrOO4Ocol() {siColId = 13, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 598L, lEndPos = 606L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 14, szName = "ControlNumber", siType = 1, lPrec = 50, lBegPos = 608L, lEndPos = 659L, lMaxLen = 51L},
                new stHdrOO4Ocol() {siColId = 15, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 661L, lEndPos = 669L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 16, szName = "SubmitterClmId", siType = 1, lPrec = 38, lBegPos = 671L, lEndPos = 710L, lMaxLen = 39L},
                new stHdrOO4Ocol() {siColId = 17, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 712L, lEndPos = 728L, lMaxLen = 16L},
                new stHdrOO4Ocol() {siColId = 18, szName = "Claim", siType = 2, lPrec = 10, lBegPos = 730L, lEndPos = 738L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 19, szName = "EDIStatus", siType = 2, lPrec = 5, lBegPos = 740L, lEndPos = 748L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 20, szName = "Facility", siType = 96, lPrec = 6, lBegPos = 750L, lEndPos = 757L, lMaxLen = 7L},
            };

            // siColIdxId holds siColId values, not list positions: CLAIMH_PATIENTKEY's { 5 } is
            // Patient, and { 2, 3, 4 } is Type, Id, InsNumber. In each entry siFldsInKey equals
            // the array length and lKeyLen is 10 per field, so three fields give 30.
            CLAIMH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "CLAIMH", siIdxId = 1, szName = "CLAIMH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 5 }},
                new stHdrOO4Oindex() {szTableName = "CLAIMH", siIdxId = 2, szName = "CLAIMH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 }},
                new stHdrOO4Oindex() {szTableName = "CLAIMH", siIdxId = 3, szName = "CLAIMH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30L, siColIdxId = new short[] { 2, 3, 4 }},
            };

            // Must run after both lists are built, or pColumn and pIndex would be set to null.
            // lRecSize 759 is Facility's lEndPos 757 plus 2, and siNumCol and siNumIdx match the
            // list counts. siPrimaryIdx 1 is the zero-based position of CLAIMH_PRIMARY (siIdxId 2)
            // in CLAIMH_idx.
            CLAIMH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMH",
                siNumCol = 20,
                lRecSize = 759L,
                lBufSize = 846L,
                pColumn = CLAIMH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CLAIMH_idx
            };
        }
    }
}
