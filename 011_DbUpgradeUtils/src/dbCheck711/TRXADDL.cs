/*
 * Builds the in-memory layout of the TRXADDL table as plain metadata: 35 column entries, one index
 * entry, and a table entry that ties them together with counts and sizes. The constructor fills
 * all three in a fixed order, and GetTableDefn hands back the table entry, whose pColumn and
 * pIndex refer to the same two lists the properties expose. Nothing here reads or writes stored
 * rows, and nothing checks the literals against each other. Adding, removing or resizing a column
 * therefore means updating the later offsets, siNumCol, lRecSize and any index that names the
 * column, all by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance builds its own lists in the constructor, so edits made through one instance's
    /// properties never reach another instance.
    /// </summary>
    public class TRXADDL
    {
        /// <summary>
        /// Column entries in siColId order, 1 through 35. For each entry, lEndPos minus lBegPos
        /// equals lMaxLen, and each lBegPos is the previous lEndPos plus 2. For example, Id runs
        /// from 10 to 18 (8 long), so Treatment starts at 18 + 2 = 20.
        /// </summary>
        public List<stHdrOO4Ocol> TRXADDL_col { get; set; }
        /// <summary>
        /// Index entries name their key columns in siColIdxId by siColId. Here that matches the
        /// 1-based position in TRXADDL_col, so 1, 2, 3 are Type, Id and Treatment.
        /// </summary>
        public List<stHdrOO4Oindex> TRXADDL_idx { get; set; }
        /// <summary>
        /// Holds references to the two lists rather than copies of their contents. Adding to
        /// TRXADDL_col shows up through pColumn as well. Assigning a new list to the property later
        /// leaves pColumn still pointing at the old one.
        /// </summary>
        public stHdrOO4Otbl TRXADDL_tab { get; set; }

        /// <summary>
        /// Returns whatever TRXADDL_tab holds at the time of the call, so a value a caller assigned
        /// to the property after construction, even null, is what comes back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXADDL_tab;
        }

        /// <summary>
        /// Order matters: columns and indexes are built before the table entry because its
        /// initializer reads TRXADDL_col and TRXADDL_idx. If the table were built first, pColumn
        /// and pIndex would be null.
        /// </summary>
        public TRXADDL()
        {
            // siType takes the values 2, 12, 1 and 96 in this table. Every siType 2 and 12 entry
            // has lMaxLen 8. For every siType 1 and 96 entry, lMaxLen is lPrec plus 1: ProcType
            // has lPrec 5 and lMaxLen 6, and ReferralReason has lPrec 2 and lMaxLen 3. The offsets
            // keep the spacing rule even where lengths change, e.g. ProcType ends at 136 and
            // MtlFwdEmail starts at 138.
            TRXADDL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Type, Id and Treatment are the three columns the primary index keys on.
                    // Changing their siColId values or their order means changing siColIdxId in
                    // the index entry below. TRXARCHAMT and TRXGRADE start with the same three
                    // columns at the same offsets.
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

            // Only one index is defined, which is why the table entry below has siNumIdx 1 and
            // siPrimaryIdx 0.
            TRXADDL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen works out to 10 per key field in every index across these tables:
                    // three fields give 3 × 10 = 30. siFldsInKey has to equal the number of ids in
                    // siColIdxId. Both siPrimary and siUnique are 1, so this key is the table's
                    // unique primary key.
                    szTableName = "TRXADDL",
                    siIdxId = 1,
                    szName = "TRXADDL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] {1, 2, 3}
                }
            };

            // siNumCol is 35, the number of entries in TRXADDL_col. lRecSize is the last column's
            // lEndPos plus 2: AdditionalSiteInfo ends at 350, giving 352. lBufSize 534 is a
            // separate literal that does not follow from the entries here. siPrimaryIdx is a
            // 0-based position in pIndex, unlike the 1-based siIdxId, so the single index at
            // position 0 is the primary one.
            TRXADDL_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXADDL",
                siNumCol = 35,
                lRecSize = 352,
                lBufSize = 534,
                pColumn = TRXADDL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TRXADDL_idx
            };
        }
    }
}
