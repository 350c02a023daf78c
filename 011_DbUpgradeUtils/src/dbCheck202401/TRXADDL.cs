/*
 * Builds, in the constructor, a fixed description of the TRXADDL table: 35 column entries, one
 * primary index, and a table entry that ties them together, which GetTableDefn then hands out.
 * Data flows one way. The column list is filled first, the index entry refers to columns by their
 * siColId numbers, and the table entry receives both lists with counts and sizes that must agree
 * with them. Every value is a literal, so a change to a column's width or position has to be
 * carried through the later columns' offsets, the record size and any index key length that
 * includes that column.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Every construction allocates new column and index lists, so edits made through one
    /// instance's properties do not reach the lists built by another instance.
    /// </summary>
    public class TRXADDL
    {
        /// <summary>
        /// Column entries run in siColId order from 1 to 35, so list position k holds siColId k+1.
        /// Index entries name columns by siColId, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> TRXADDL_col { get; set; }
        /// <summary>
        /// Holds a single entry, and both siNumIdx of 1 and siPrimaryIdx of 0 on the table entry
        /// depend on that.
        /// </summary>
        public List<stHdrOO4Oindex> TRXADDL_idx { get; set; }
        /// <summary>
        /// Built last by the constructor from the two lists above; it is also the value
        /// GetTableDefn returns.
        /// </summary>
        public stHdrOO4Otbl TRXADDL_tab { get; set; }


        /// <summary>
        /// Returns whatever TRXADDL_tab holds at call time. The constructor always sets it, so the
        /// result is the constructed entry unless a caller has assigned something else, including
        /// null, through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXADDL_tab;
        }

        /// <summary>
        /// Order matters here: columns first, then the index, then the table entry. The table
        /// entry's initializer reads TRXADDL_col and TRXADDL_idx, and before their assignment those
        /// auto-properties are still null, so building the table entry first would give it null
        /// pColumn and pIndex.
        /// </summary>
        public TRXADDL() {
            // Every entry follows the same layout rule: lEndPos = lBegPos + lMaxLen, and the next
            // column starts at the previous lEndPos + 2. For example, ProcType spans 130 to 136
            // with lMaxLen 6, so MtlFwdEmail starts at 138. DiagnosticCode spans 188 to 195 with
            // lMaxLen 7, so InstitutionCode starts at 197. Widening or inserting a column means
            // shifting every later lBegPos and lEndPos and raising lRecSize by the same amount.
            TRXADDL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // For the siType 1 and siType 96 entries, lPrec is one less than lMaxLen:
                    // ProcType 5 and 6, DiagnosticCode 6 and 7, ReferralCDANo 10 and 11,
                    // ReferralReason 2 and 3, AdditionalSiteInfo 15 and 16. Every siType 2 and
                    // siType 12 entry is 8 bytes wide whatever its lPrec, which is 0, 1, 5 or 10.
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "IsProsthetics",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "IsInitialPlacement",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "InitialPlacementDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "IsOrthodontics",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 60L,
                    lEndPos = 68L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "IsOrthoReplacement",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 70L,
                    lEndPos = 78L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "OrthoReplacementDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 80L,
                    lEndPos = 88L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "OrthoTotalMonths",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 90L,
                    lEndPos = 98L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "OrthoMonthsLeft",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 100L,
                    lEndPos = 108L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "ProstheticArch",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 110L,
                    lEndPos = 118L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "PriorProsthMaterial",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 120L,
                    lEndPos = 128L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "ProcType",
                    siType = 1,
                    lPrec = 5L,
                    lBegPos = 130L,
                    lEndPos = 136L,
                    lMaxLen = 6L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "MtlFwdEmail",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 138L,
                    lEndPos = 146L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "MtlFwdCorrespond",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 148L,
                    lEndPos = 156L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "MtlFwdModels",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 158L,
                    lEndPos = 166L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "MtlFwdXrays",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 168L,
                    lEndPos = 176L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "MtlFwdImages",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 178L,
                    lEndPos = 186L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "DiagnosticCode",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 188L,
                    lEndPos = 195L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = "InstitutionCode",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 197L,
                    lEndPos = 204L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 22,
                    szName = "Referral",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 206L,
                    lEndPos = 214L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 23,
                    szName = "ReferralCDANo",
                    siType = 1,
                    lPrec = 10L,
                    lBegPos = 216L,
                    lEndPos = 227L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 24,
                    szName = "ReferralReason",
                    siType = 96,
                    lPrec = 2L,
                    lBegPos = 229L,
                    lEndPos = 232L,
                    lMaxLen = 3L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 25,
                    szName = "OrthoStartDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 234L,
                    lEndPos = 242L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 26,
                    szName = "OrthoFirstFee",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 244L,
                    lEndPos = 252L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 27,
                    szName = "OrthoDiagFee",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 254L,
                    lEndPos = 262L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 28,
                    szName = "OrthoInitPmt",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 264L,
                    lEndPos = 272L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 29,
                    szName = "OrthoPmtMode",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 274L,
                    lEndPos = 282L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 30,
                    szName = "OrthoDuration",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 284L,
                    lEndPos = 292L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 31,
                    szName = "OrthoNumPmts",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 294L,
                    lEndPos = 302L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 32,
                    szName = "OrthoPmtAmt",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 304L,
                    lEndPos = 312L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 33,
                    szName = "ChartLnk",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 314L,
                    lEndPos = 322L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 34,
                    szName = "NeedAddlSiteInfo",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 324L,
                    lEndPos = 332L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 35,
                    szName = "AdditionalSiteInfo",
                    siType = 1,
                    lPrec = 15L,
                    lBegPos = 334L,
                    lEndPos = 350L,
                    lMaxLen = 16L
                }};

            // There is one index only. Its lKeyLen is 10 per key column, which matches each key
            // column's lMaxLen of 8 plus the 2-byte gap between columns, so 3 columns give 30.
            TRXADDL_idx = new List<stHdrOO4Oindex>();
            // This is a unique primary key over Type, Id and Treatment (siColId 1, 2 and 3), the
            // first three columns; siFldsInKey must equal the length of siColIdxId. Adding a
            // fourth 8-byte key column would make siFldsInKey 4 and lKeyLen 40.
            TRXADDL_idx.Add(new stHdrOO4Oindex() { szTableName = "TRXADDL", siIdxId = 1, szName = "TRXADDL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30L, siColIdxId = new short[] { 1, 2, 3 } });
            // siNumCol 35 and siNumIdx 1 repeat the list counts. siPrimaryIdx 0 is the zero-based
            // position of TRXADDL_PRIMARY in the index list, not its siIdxId of 1. lRecSize 352 is
            // the last column's lEndPos, 350, plus the 2-byte gap. lBufSize is a separate literal
            // that the column offsets here do not determine.
            TRXADDL_tab = new stHdrOO4Otbl() { szTableName = "TRXADDL", siNumCol = 35, lRecSize = 352L, lBufSize = 534L, pColumn = TRXADDL_col, siNumIdx = 1, siPrimaryIdx = 0,pIndex = TRXADDL_idx };
        }
    }

}
