/*
 * Builds the TRXADDL table layout as in-memory metadata and does not read it from a database;
 * every number is a literal. The constructor fills a list of column descriptors and a list holding
 * one index descriptor. It then builds a table descriptor that points at both lists, and
 * GetTableDefn hands that descriptor to callers. The table descriptor has to be built last because
 * its initializer reads the two list properties, so they must already be set.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Each instance builds its own lists, so two TRXADDL objects hold separate descriptor sets and
    /// share no state.
    /// </summary>
    public class TRXADDL
    {
        /// <summary>
        /// Column descriptors in siColId order from 1 to 33. Index descriptors refer to columns by
        /// these one-based siColId values, not by list position.
        /// </summary>
        public List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TRXADDL_col { get; set; }
        /// <summary>
        /// Holds a single index. The table descriptor's siPrimaryIdx is a zero-based position into
        /// this list.
        /// </summary>
        public List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TRXADDL_idx { get; set; }
        /// <summary>
        /// At construction, pColumn and pIndex hold the same list objects as the two properties
        /// above. Assigning a new list to either property later does not change what this
        /// descriptor points to.
        /// </summary>
        public global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TRXADDL_tab { get; set; }

        /// <summary>
        /// Returns whatever TRXADDL_tab holds now, which may differ from what the constructor built
        /// because the property has a public setter.
        /// </summary>
        public global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TRXADDL_tab; }

        public TRXADDL()
        {
            // Each column starts two positions past the previous lEndPos, and lMaxLen equals
            // lEndPos minus lBegPos. For example, ProcType spans 130 to 136 (length 6), so
            // MtlFwdEmail begins at 138. ReferralCDANo spans 216 to 227 (length 11), so
            // ReferralReason begins at 229. Columns with siType 2 or 12 are always 8 wide whatever
            // their lPrec. Columns with siType 1 or 96 have lMaxLen one greater than lPrec, e.g.
            // DiagnosticCode has lPrec 6 and lMaxLen 7.
            TRXADDL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},                    // Type
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},                    // Id
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Treatment", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},                  // Treatment
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "IsProsthetics", siType = 2, lPrec = 5L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L},               // IsProsthetics
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "IsInitialPlacement", siType = 2, lPrec = 5L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L},          // IsInitialPlacement
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "InitialPlacementDate", siType = 12, lPrec = 1L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L},        // InitialPlacementDate
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "IsOrthodontics", siType = 2, lPrec = 5L, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L},               // IsOrthodontics
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "IsOrthoReplacement", siType = 2, lPrec = 5L, lBegPos = 70L, lEndPos = 78L, lMaxLen = 8L},           // IsOrthoReplacement
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "OrthoReplacementDate", siType = 12, lPrec = 1L, lBegPos = 80L, lEndPos = 88L, lMaxLen = 8L},      // OrthoReplacementDate
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 10, szName = "OrthoTotalMonths", siType = 2, lPrec = 5L, lBegPos = 90L, lEndPos = 98L, lMaxLen = 8L},          // OrthoTotalMonths
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 11, szName = "OrthoMonthsLeft", siType = 2, lPrec = 5L, lBegPos = 100L, lEndPos = 108L, lMaxLen = 8L},         // OrthoMonthsLeft
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 12, szName = "ProstheticArch", siType = 2, lPrec = 5L, lBegPos = 110L, lEndPos = 118L, lMaxLen = 8L},          // ProstheticArch
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 13, szName = "PriorProsthMaterial", siType = 2, lPrec = 5L, lBegPos = 120L, lEndPos = 128L, lMaxLen = 8L},     // PriorProsthMaterial
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 14, szName = "ProcType", siType = 1, lPrec = 5L, lBegPos = 130L, lEndPos = 136L, lMaxLen = 6L},                // ProcType
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 15, szName = "MtlFwdEmail", siType = 2, lPrec = 5L, lBegPos = 138L, lEndPos = 146L, lMaxLen = 8L},            // MtlFwdEmail
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 16, szName = "MtlFwdCorrespond", siType = 2, lPrec = 5L, lBegPos = 148L, lEndPos = 156L, lMaxLen = 8L},        // MtlFwdCorrespond
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 17, szName = "MtlFwdModels", siType = 2, lPrec = 5L, lBegPos = 158L, lEndPos = 166L, lMaxLen = 8L},            // MtlFwdModels
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 18, szName = "MtlFwdXrays", siType = 2, lPrec = 5L, lBegPos = 168L, lEndPos = 176L, lMaxLen = 8L},             // MtlFwdXrays
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 19, szName = "MtlFwdImages", siType = 2, lPrec = 5L, lBegPos = 178L, lEndPos = 186L, lMaxLen = 8L},            // MtlFwdImages
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 20, szName = "DiagnosticCode", siType = 96, lPrec = 6L, lBegPos = 188L, lEndPos = 195L, lMaxLen = 7L},         // DiagnosticCode
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 21, szName = "InstitutionCode", siType = 96, lPrec = 6L, lBegPos = 197L, lEndPos = 204L, lMaxLen = 7L},         // InstitutionCode
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 22, szName = "Referral", siType = 2, lPrec = 10L, lBegPos = 206L, lEndPos = 214L, lMaxLen = 8L},               // Referral
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 23, szName = "ReferralCDANo", siType = 1, lPrec = 10L, lBegPos = 216L, lEndPos = 227L, lMaxLen = 11L},          // ReferralCDANo
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 24, szName = "ReferralReason", siType = 96, lPrec = 2L, lBegPos = 229L, lEndPos = 232L, lMaxLen = 3L},         // ReferralReason
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 25, szName = "OrthoStartDate", siType = 12, lPrec = 1L, lBegPos = 234L, lEndPos = 242L, lMaxLen = 8L},          // OrthoStartDate
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 26, szName = "OrthoFirstFee", siType = 2, lPrec = 0L, lBegPos = 244L, lEndPos = 252L, lMaxLen = 8L},           // OrthoFirstFee
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 27, szName = "OrthoDiagFee", siType = 2, lPrec = 0L, lBegPos = 254L, lEndPos = 262L, lMaxLen = 8L},            // OrthoDiagFee
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 28, szName = "OrthoInitPmt", siType = 2, lPrec = 0L, lBegPos = 264L, lEndPos = 272L, lMaxLen = 8L},            // OrthoInitPmt
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 29, szName = "OrthoPmtMode", siType = 2, lPrec = 5L, lBegPos = 274L, lEndPos = 282L, lMaxLen = 8L},            // OrthoPmtMode
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 30, szName = "OrthoDuration", siType = 2, lPrec = 5L, lBegPos = 284L, lEndPos = 292L, lMaxLen = 8L},           // OrthoDuration
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 31, szName = "OrthoNumPmts", siType = 2, lPrec = 5L, lBegPos = 294L, lEndPos = 302L, lMaxLen = 8L},             // OrthoNumPmts
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 32, szName = "OrthoPmtAmt", siType = 2, lPrec = 0L, lBegPos = 304L, lEndPos = 312L, lMaxLen = 8L},              // OrthoPmtAmt
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 33, szName = "ChartLnk", siType = 2, lPrec = 10L, lBegPos = 314L, lEndPos = 322L, lMaxLen = 8L},              // ChartLnk
            };
            // Built as a local and only then assigned to TRXADDL_idx, so the property is set once
            // the list already holds its entry.
            global::System.Collections.Generic.List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> pind = new global::System.Collections.Generic.List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary, unique key over siColId 1, 2 and 3. lKeyLen 30 is 10 per key field, which
            // equals the 10-position step between the begin positions of these 8-wide columns.
            pind.Add(new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TRXADDL", siIdxId = 1, szName = "TRXADDL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30L, siColIdxId = new short[] { 1, 2, 3 } });
            TRXADDL_idx = pind;
            // Must come after both lists are assigned, because pColumn and pIndex read the
            // properties; if moved earlier, they would capture null.
            TRXADDL_tab = new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                // siNumCol and siNumIdx are literals that match the list counts (33 and 1), so
                // adding a column or an index means updating them by hand. lRecSize 324 is the
                // last column's lEndPos of 322 plus the usual 2-position gap. siPrimaryIdx 0
                // points at the only index in the list.
                szTableName = "TRXADDL",
                siNumCol = 33,
                lRecSize = 324L,
                lBufSize = 498L,
                pColumn = TRXADDL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TRXADDL_idx
            };
        }
    }
}
