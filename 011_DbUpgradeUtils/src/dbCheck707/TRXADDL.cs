/*
 * Builds a fixed, hard-coded description of the TRXADDL table from three parts: 33 column entries
 * with byte offsets, one composite primary index, and a table header that points at both lists.
 * The constructor fills the column list first, then the index list, and then the header, because
 * the header stores references to the two lists it has just built. Callers create an instance and
 * read the header through GetTableDefn. Nothing in the class computes or checks these values.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class TRXADDL
    {
        /// <summary>
        /// Column entries in record order. siColId runs from 1 to 33 with no gaps, and index
        /// entries refer to columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> TRXADDL_col { get; set; }
        public List<stHdrOO4Oindex> TRXADDL_idx { get; set; }
        /// <summary>
        /// pColumn and pIndex are set to the list objects built above. Adding or removing items in
        /// either list later changes what the header describes. Assigning a new list to TRXADDL_col
        /// or TRXADDL_idx does not.
        /// </summary>
        public stHdrOO4Otbl TRXADDL_tab { get; set; }

        

        /// <summary>
        /// Returns the current value of TRXADDL_tab as the constructor set it, or as it was later
        /// reassigned. The method does not build or check anything.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TRXADDL_tab;
        }

        public TRXADDL()
        {
            // Every offset follows one rule: a column starts two bytes after the previous one
            // ends, and lMaxLen equals lEndPos minus lBegPos. For example, Type spans 0 to 8 and
            // Id starts at 10. DiagnosticCode spans 188 to 195 with length 7, so InstitutionCode
            // starts at 197. Changing one width therefore means shifting every later lBegPos and
            // lEndPos, and also lRecSize.
            TRXADDL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "IsProsthetics", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 5, szName = "IsInitialPlacement", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 6, szName = "InitialPlacementDate", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 7, szName = "IsOrthodontics", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 8, szName = "IsOrthoReplacement", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 9, szName = "OrthoReplacementDate", siType = 12, lPrec = 1, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 10, szName = "OrthoTotalMonths", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 11, szName = "OrthoMonthsLeft", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 12, szName = "ProstheticArch", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 13, szName = "PriorProsthMaterial", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 14, szName = "ProcType", siType = 1, lPrec = 5, lBegPos = 130, lEndPos = 136, lMaxLen = 6},
                new stHdrOO4Ocol() {siColId = 15, szName = "MtlFwdEmail", siType = 2, lPrec = 5, lBegPos = 138, lEndPos = 146, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 16, szName = "MtlFwdCorrespond", siType = 2, lPrec = 5, lBegPos = 148, lEndPos = 156, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 17, szName = "MtlFwdModels", siType = 2, lPrec = 5, lBegPos = 158, lEndPos = 166, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 18, szName = "MtlFwdXrays", siType = 2, lPrec = 5, lBegPos = 168, lEndPos = 176, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 19, szName = "MtlFwdImages", siType = 2, lPrec = 5, lBegPos = 178, lEndPos = 186, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 20, szName = "DiagnosticCode", siType = 96, lPrec = 6, lBegPos = 188, lEndPos = 195, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 21, szName = "InstitutionCode", siType = 96, lPrec = 6, lBegPos = 197, lEndPos = 204, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 22, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 206, lEndPos = 214, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 23, szName = "ReferralCDANo", siType = 1, lPrec = 10, lBegPos = 216, lEndPos = 227, lMaxLen = 11},
                new stHdrOO4Ocol() {siColId = 24, szName = "ReferralReason", siType = 96, lPrec = 2, lBegPos = 229, lEndPos = 232, lMaxLen = 3},
                new stHdrOO4Ocol() {siColId = 25, szName = "OrthoStartDate", siType = 12, lPrec = 1, lBegPos = 234, lEndPos = 242, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 26, szName = "OrthoFirstFee", siType = 2, lPrec = 0, lBegPos = 244, lEndPos = 252, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 27, szName = "OrthoDiagFee", siType = 2, lPrec = 0, lBegPos = 254, lEndPos = 262, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 28, szName = "OrthoInitPmt", siType = 2, lPrec = 0, lBegPos = 264, lEndPos = 272, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 29, szName = "OrthoPmtMode", siType = 2, lPrec = 5, lBegPos = 274, lEndPos = 282, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 30, szName = "OrthoDuration", siType = 2, lPrec = 5, lBegPos = 284, lEndPos = 292, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 31, szName = "OrthoNumPmts", siType = 2, lPrec = 5, lBegPos = 294, lEndPos = 302, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 32, szName = "OrthoPmtAmt", siType = 2, lPrec = 0, lBegPos = 304, lEndPos = 312, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 33, szName = "ChartLnk", siType = 2, lPrec = 10, lBegPos = 314, lEndPos = 322, lMaxLen = 8},
            };

            // siColIdxId holds the one-based siColId values 1, 2 and 3, which are Type, Id and
            // Treatment. lKeyLen 30 is 10 for each of the three key columns counted in
            // siFldsInKey.
            TRXADDL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // This repeats the table name given in the header below. The two strings are
                    // set separately and are kept equal by hand.
                    szTableName = "TRXADDL",
                    siIdxId = 1,
                    szName = "TRXADDL_PRIMARY",
                    siPrimary =  1,
                    siUnique =  1,
                    siFldsInKey =  3,
                    lKeyLen =  30,
                    siColIdxId =  new short[] { 1, 2, 3 }
                }
            };

            // lRecSize 324 is the last lEndPos, 322, plus the two-byte gap. siNumCol 33 and
            // siNumIdx 1 are literals that match the list sizes, so they need updating along with
            // the lists. siPrimaryIdx 0 selects the first and only index entry.
            TRXADDL_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXADDL",
                siNumCol = 33,
                lRecSize = 324,
                lBufSize = 498,
                pColumn = TRXADDL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TRXADDL_idx
            };
        }
    }
}
