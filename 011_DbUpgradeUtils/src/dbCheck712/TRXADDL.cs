/*
 * Describes the stored layout of the TRXADDL table as plain data: 35 column descriptors with byte
 * offsets and widths, one primary-key index descriptor, and a table header. The header carries the
 * column and index counts, the record and buffer sizes, and references to both lists. The
 * constructor builds the column list, then the index list, then the header that points at them, so
 * a new instance needs no further setup. GetTableDefn hands back that header, and callers reach
 * columns and indexes through its pColumn and pIndex members. Every value is a literal; nothing is
 * read or computed from stored data.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;   // for stHdrOO4Ocol etc.

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Each instance builds its own lists and descriptor objects, so two instances share none of
    /// them. The three properties have public setters, so code holding an instance can replace any
    /// of them after construction.
    /// </summary>
    public class TRXADDL
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 35. The index below refers to columns by
        /// these siColId values, not by their zero-based position in the list.
        /// </summary>
        public List<stHdrOO4Ocol>   TRXADDL_col { get; set; }
        /// <summary>
        /// Holds a single descriptor; its list position 0 is what the header's siPrimaryIdx names.
        /// </summary>
        public List<stHdrOO4Oindex> TRXADDL_idx { get; set; }
        /// <summary>
        /// Header for the whole table, built last in the constructor because it captures the two
        /// lists above.
        /// </summary>
        public stHdrOO4Otbl         TRXADDL_tab { get; set; }

        /// <summary>
        /// Returns the current value of TRXADDL_tab without rebuilding anything, so the result
        /// reflects whatever the property holds at call time, including a replacement assigned
        /// through its setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXADDL_tab;
        }

        /// <summary>
        /// Takes no arguments and fills everything from literals. The header totals (siNumCol,
        /// lRecSize, siNumIdx) are typed in by hand rather than derived from the lists, so they
        /// match the lists only as long as both are edited together.
        /// </summary>
        public TRXADDL()
        {
            // Every column here follows one packing rule: lEndPos is lBegPos plus lMaxLen, so
            // lEndPos is one past the last byte, and the next column starts two bytes after the
            // previous lEndPos. For example, Type spans 0 to 8 and Id starts at 10. ProcType is
            // only 6 wide and spans 130 to 136, so MtlFwdEmail starts at 138. The 7-wide
            // DiagnosticCode at 188 to 195 puts InstitutionCode at 197. Changing one column's
            // width therefore shifts the offsets of every column after it.
            TRXADDL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Widths follow siType in this list. Every siType 2 and siType 12 column is 8
                    // wide. The siType 1 and siType 96 columns vary in width, and each has lPrec
                    // exactly one less than lMaxLen, as in ReferralCDANo with 10 and 11 or
                    // ReferralReason with 2 and 3. Among siType 2 columns, lPrec takes 0, 5 or 10
                    // while the width stays 8.
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IsProsthetics",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IsInitialPlacement",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "InitialPlacementDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "IsOrthodontics",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "IsOrthoReplacement",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "OrthoReplacementDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "OrthoTotalMonths",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "OrthoMonthsLeft",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ProstheticArch",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "PriorProsthMaterial",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ProcType",
                    siType = 1,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 136,
                    lMaxLen = 6
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "MtlFwdEmail",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "MtlFwdCorrespond",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "MtlFwdModels",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "MtlFwdXrays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 168,
                    lEndPos = 176,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "MtlFwdImages",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 178,
                    lEndPos = 186,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "DiagnosticCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 188,
                    lEndPos = 195,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "InstitutionCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 197,
                    lEndPos = 204,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Referral",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 206,
                    lEndPos = 214,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "ReferralCDANo",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 216,
                    lEndPos = 227,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "ReferralReason",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 229,
                    lEndPos = 232,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "OrthoStartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 234,
                    lEndPos = 242,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "OrthoFirstFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 244,
                    lEndPos = 252,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "OrthoDiagFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 254,
                    lEndPos = 262,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "OrthoInitPmt",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 264,
                    lEndPos = 272,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "OrthoPmtMode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 274,
                    lEndPos = 282,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "OrthoDuration",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 284,
                    lEndPos = 292,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "OrthoNumPmts",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 294,
                    lEndPos = 302,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "OrthoPmtAmt",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 304,
                    lEndPos = 312,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "ChartLnk",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 314,
                    lEndPos = 322,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 34,
                    szName = "NeedAddlSiteInfo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 324,
                    lEndPos = 332,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 35,
                    szName = "AdditionalSiteInfo",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 334,
                    lEndPos = 350,
                    lMaxLen = 16
                }
            };

            // TRXADDL has a single primary key index: Type(1), Id(2), Treatment(3)
            TRXADDL_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // A unique primary key over columns 1, 2 and 3, so at most one TRXADDL row
                    // exists per combination of Type, Id and Treatment. siFldsInKey equals the
                    // length of siColIdxId. lKeyLen allows 10 per key column, so 3 times 10 gives
                    // 30; this matches the 10-byte step from one column's lBegPos to the next
                    // rather than the 8-byte lMaxLen of each.
                    szTableName  = "TRXADDL",
                    siIdxId      = 1,
                    szName       = "TRXADDL_PRIMARY",
                    siPrimary    = 1,
                    siUnique     = 1,
                    siFldsInKey  = 3,   // type(1), id(2), treatment(3)
                    lKeyLen      = 30,
                    siColIdxId   = new short[] { 1, 2, 3 }
                }
            };

            // Built after both lists because this object initializer reads TRXADDL_col and
            // TRXADDL_idx at this point; if it were assigned earlier, pColumn and pIndex would
            // hold null. lRecSize 352 is the last column's lEndPos of 350 plus the same 2-byte gap
            // that separates columns. siNumCol and siNumIdx equal the list counts of 35 and 1.
            // lBufSize is a separate literal that is not derived from the column list here.
            TRXADDL_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXADDL",
                siNumCol    = 35,     // total columns from column list
                lRecSize    = 352,
                lBufSize    = 534,
                pColumn     = TRXADDL_col,
                siNumIdx    = 1,      // this table has one index
                siPrimaryIdx= 0,      // index #0 (PK) in TRXADDL_idx
                pIndex      = TRXADDL_idx
            };
        }
    }
}
