/*
 * Builds in-memory schema descriptions for five tables. Each class's constructor fills a list of
 * column descriptors and a list of index descriptors, then builds a table descriptor that points
 * at both lists and carries counts and sizes. GetTableDefn only hands back that table descriptor.
 * Columns sit in a fixed-width record where each slot starts two bytes past the previous slot's
 * end, and index entries name their key columns by siColId. The counts, sizes and primary index
 * position are literal values that must be kept in step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Describes the TRXADDL table with 35 columns and a single unique primary index over its first
    /// three columns.
    /// </summary>
    public class TRXADDL
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 35. siColId is the number index entries use in
        /// siColIdxId, and each column's lMaxLen equals lEndPos minus lBegPos, e.g. ProcType spans
        /// 130 to 136 for 6.
        /// </summary>
        public List<stHdrOO4Ocol> TRXADDL_col { get; set; }
        public List<stHdrOO4Oindex> TRXADDL_idx { get; set; }
        /// <summary>
        /// Replacing TRXADDL_col or TRXADDL_idx after construction does not update this descriptor,
        /// which keeps the list instances assigned in the constructor.
        /// </summary>
        public stHdrOO4Otbl TRXADDL_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor; its pColumn and pIndex refer to the
        /// same lists as TRXADDL_col and TRXADDL_idx, so changes to those lists' contents show
        /// through both.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXADDL_tab;
        }

        public TRXADDL()
        {
            // The column list must be built before TRXADDL_tab below, since the table descriptor
            // takes whatever list TRXADDL_col holds at that moment; built afterwards, pColumn
            // would stay null.
            TRXADDL_col = new()
            {
                new () { siColId = 1, szName= @"Type", siType= 2, lPrec= 5, lBegPos= 0, lEndPos= 8, lMaxLen= 8, },
                new () { siColId = 2, szName= @"Id", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8, },
                new () { siColId = 3, szName= @"Treatment", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8, },
                new () { siColId = 4, szName= @"IsProsthetics", siType= 2, lPrec= 5, lBegPos= 30, lEndPos= 38, lMaxLen= 8, },
                new () { siColId = 5, szName= @"IsInitialPlacement", siType= 2, lPrec= 5, lBegPos= 40, lEndPos= 48, lMaxLen= 8, },
                new () { siColId = 6, szName= @"InitialPlacementDate", siType= 12, lPrec= 1, lBegPos= 50, lEndPos= 58, lMaxLen= 8, },
                new () { siColId = 7, szName= @"IsOrthodontics", siType= 2, lPrec= 5, lBegPos= 60, lEndPos= 68, lMaxLen= 8, },
                new () { siColId = 8, szName= @"IsOrthoReplacement", siType= 2, lPrec= 5, lBegPos= 70, lEndPos= 78, lMaxLen= 8, },
                new () { siColId = 9, szName= @"OrthoReplacementDate", siType= 12, lPrec= 1, lBegPos= 80, lEndPos= 88, lMaxLen= 8, },
                new () { siColId = 10, szName= @"OrthoTotalMonths", siType= 2, lPrec= 5, lBegPos= 90, lEndPos= 98, lMaxLen= 8, },
                new () { siColId = 11, szName= @"OrthoMonthsLeft", siType= 2, lPrec= 5, lBegPos= 100, lEndPos= 108, lMaxLen= 8, },
                new () { siColId = 12, szName= @"ProstheticArch", siType= 2, lPrec= 5, lBegPos= 110, lEndPos= 118, lMaxLen= 8, },
                new () { siColId = 13, szName= @"PriorProsthMaterial", siType= 2, lPrec= 5, lBegPos= 120, lEndPos= 128, lMaxLen= 8, },
                new () { siColId = 14, szName= @"ProcType", siType= 1, lPrec= 5, lBegPos= 130, lEndPos= 136, lMaxLen= 6, },
                new () { siColId = 15, szName= @"MtlFwdEmail", siType= 2, lPrec= 5, lBegPos= 138, lEndPos= 146, lMaxLen= 8, },
                new () { siColId = 16, szName= @"MtlFwdCorrespond", siType= 2, lPrec= 5, lBegPos= 148, lEndPos= 156, lMaxLen= 8, },
                new () { siColId = 17, szName= @"MtlFwdModels", siType= 2, lPrec= 5, lBegPos= 158, lEndPos= 166, lMaxLen= 8, },
                new () { siColId = 18, szName= @"MtlFwdXrays", siType= 2, lPrec= 5, lBegPos= 168, lEndPos= 176, lMaxLen= 8, },
                new () { siColId = 19, szName= @"MtlFwdImages", siType= 2, lPrec= 5, lBegPos= 178, lEndPos= 186, lMaxLen= 8, },
                new () { siColId = 20, szName= @"DiagnosticCode", siType= 96, lPrec= 6, lBegPos= 188, lEndPos= 195, lMaxLen= 7, },
                new () { siColId = 21, szName= @"InstitutionCode", siType= 96, lPrec= 6, lBegPos= 197, lEndPos= 204, lMaxLen= 7, },
                new () { siColId = 22, szName= @"Referral", siType= 2, lPrec= 10, lBegPos= 206, lEndPos= 214, lMaxLen= 8, },
                new () { siColId = 23, szName= @"ReferralCDANo", siType= 1, lPrec= 10, lBegPos= 216, lEndPos= 227, lMaxLen= 11, },
                new () { siColId = 24, szName= @"ReferralReason", siType= 96, lPrec= 2, lBegPos= 229, lEndPos= 232, lMaxLen= 3, },
                new () { siColId = 25, szName= @"OrthoStartDate", siType= 12, lPrec= 1, lBegPos= 234, lEndPos= 242, lMaxLen= 8, },
                new () { siColId = 26, szName= @"OrthoFirstFee", siType= 2, lPrec= 0, lBegPos= 244, lEndPos= 252, lMaxLen= 8, },
                new () { siColId = 27, szName= @"OrthoDiagFee", siType= 2, lPrec= 0, lBegPos= 254, lEndPos= 262, lMaxLen= 8, },
                new () { siColId = 28, szName= @"OrthoInitPmt", siType= 2, lPrec= 0, lBegPos= 264, lEndPos= 272, lMaxLen= 8, },
                new () { siColId = 29, szName= @"OrthoPmtMode", siType= 2, lPrec= 5, lBegPos= 274, lEndPos= 282, lMaxLen= 8, },
                new () { siColId = 30, szName= @"OrthoDuration", siType= 2, lPrec= 5, lBegPos= 284, lEndPos= 292, lMaxLen= 8, },
                new () { siColId = 31, szName= @"OrthoNumPmts", siType= 2, lPrec= 5, lBegPos= 294, lEndPos= 302, lMaxLen= 8, },
                new () { siColId = 32, szName= @"OrthoPmtAmt", siType= 2, lPrec= 0, lBegPos= 304, lEndPos= 312, lMaxLen= 8, },
                new () { siColId = 33, szName= @"ChartLnk", siType= 2, lPrec= 10, lBegPos= 314, lEndPos= 322, lMaxLen= 8, },
                new () { siColId = 34, szName= @"NeedAddlSiteInfo", siType= 2, lPrec= 5, lBegPos= 324, lEndPos= 332, lMaxLen= 8, },
                new () { siColId = 35, szName= @"AdditionalSiteInfo", siType= 1, lPrec= 15, lBegPos= 334, lEndPos= 350, lMaxLen= 16, },
            };

            List<stHdrOO4Oindex> lindx = new();
            // Key length is 10 per key field here and in every index in this file, so three fields
            // give 30. siColIdxId lists siColId values 1, 2, 3 (Type, Id, Treatment) in key order,
            // and siFldsInKey must match its length.
            lindx.Add(new () { szTableName= @"TRXADDL", siIdxId= 1, szName= @"TRXADDL_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 3, lKeyLen= 30, siColIdxId = new short[] { 1, 2, 3, } });
            TRXADDL_idx = lindx;

            // lRecSize is the last column's lEndPos plus the two-byte gap, 350 + 2 = 352. siNumCol
            // and siNumIdx repeat the list counts, 35 and 1, and siPrimaryIdx 0 is the zero-based
            // position of the primary entry in TRXADDL_idx.
            TRXADDL_tab = new ()
            {
                szTableName= @"TRXADDL",
                siNumCol= 35,
                lRecSize= 352,
                lBufSize= 534,
                pColumn= TRXADDL_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= TRXADDL_idx,
            };
        }
    }

    /// <summary>
    /// Uses the same layout as TRXADDL, with the shared Type, Id and Treatment columns plus
    /// ArchivedAmt, and a three-field primary key on those first three.
    /// </summary>
    public class TRXARCHAMT
    {
        public List<stHdrOO4Ocol> TRXARCHAMT_col { get; set; }
        public List<stHdrOO4Oindex> TRXARCHAMT_idx { get; set; }
        public stHdrOO4Otbl TRXARCHAMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXARCHAMT_tab;
        }

        public TRXARCHAMT()
        {
            TRXARCHAMT_col = new()
            {
                new () { siColId = 1, szName= @"Type", siType= 2, lPrec= 5, lBegPos= 0, lEndPos= 8, lMaxLen= 8, },
                new () { siColId = 2, szName= @"Id", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8, },
                new () { siColId = 3, szName= @"Treatment", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8, },
                new () { siColId = 4, szName= @"ArchivedAmt", siType= 2, lPrec= 0, lBegPos= 30, lEndPos= 38, lMaxLen= 8, },
            };

            List<stHdrOO4Oindex> lindx = new();
            lindx.Add(new () { szTableName= @"TRXARCHAMT", siIdxId= 1, szName= @"TRXARCHAMT_PK", siPrimary= 1, siUnique= 1, siFldsInKey= 3, lKeyLen= 30, siColIdxId = new short[] { 1, 2, 3, } });
            TRXARCHAMT_idx = lindx;

            // Four columns ending at 38 give lRecSize 40; the lone index is the primary one, hence
            // siPrimaryIdx 0.
            TRXARCHAMT_tab = new ()
            {
                szTableName= @"TRXARCHAMT",
                siNumCol= 4,
                lRecSize= 40,
                lBufSize= 58,
                pColumn= TRXARCHAMT_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= TRXARCHAMT_idx,
            };
        }
    }

    /// <summary>
    /// Has five indexes, four of them non-unique lookups; the primary key is TrxCont (column 5),
    /// not the first column.
    /// </summary>
    public class TRXCONT
    {
        public List<stHdrOO4Ocol> TRXCONT_col { get; set; }
        public List<stHdrOO4Oindex> TRXCONT_idx { get; set; }
        public stHdrOO4Otbl TRXCONT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXCONT_tab;
        }

        public TRXCONT()
        {
            // Procedure and Site are narrower slots (8 and 4 bytes) but are still followed by the
            // two-byte gap: Site ends at 34 and TrxCont starts at 36.
            TRXCONT_col = new()
            {
                new () { siColId = 1, szName= @"OrigRecNo", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8, },
                new () { siColId = 2, szName= @"Contract", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8, },
                new () { siColId = 3, szName= @"Procedure", siType= 96, lPrec= 7, lBegPos= 20, lEndPos= 28, lMaxLen= 8, },
                new () { siColId = 4, szName= @"Site", siType= 96, lPrec= 3, lBegPos= 30, lEndPos= 34, lMaxLen= 4, },
                new () { siColId = 5, szName= @"TrxCont", siType= 2, lPrec= 10, lBegPos= 36, lEndPos= 44, lMaxLen= 8, },
                new () { siColId = 6, szName= @"ConsentType", siType= 2, lPrec= 5, lBegPos= 46, lEndPos= 54, lMaxLen= 8, },
                new () { siColId = 7, szName= @"PtLetter", siType= 2, lPrec= 10, lBegPos= 56, lEndPos= 64, lMaxLen= 8, },
            };

            List<stHdrOO4Oindex> lindx = new();
            // Index entries are listed by siIdxId 1 to 5; siPrimaryIdx counts their positions in
            // the list, not their siIdxId.
            lindx.Add(new () { szTableName= @"TRXCONT", siIdxId= 1, szName= @"TRXCONT_CONTRACT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId = new short[] { 2, } });
            lindx.Add(new () { szTableName= @"TRXCONT", siIdxId= 2, szName= @"TRXCONT_ORIGRECNO", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId = new short[] { 1, } });
            // The primary entry is third in the list with siIdxId 3, so the table descriptor uses
            // siPrimaryIdx 2; reordering these Add calls without changing that value would point
            // it at another index.
            lindx.Add(new () { szTableName= @"TRXCONT", siIdxId= 3, szName= @"TRXCONT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId = new short[] { 5, } });
            lindx.Add(new () { szTableName= @"TRXCONT", siIdxId= 4, szName= @"TRXCONT_PTLETTER", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId = new short[] { 7, } });
            // Composite key over OrigRecNo then Procedure, columns 1 and 3 in that order, skipping
            // column 2. Two fields give lKeyLen 20 even though Procedure's slot is 8 bytes.
            lindx.Add(new () { szTableName= @"TRXCONT", siIdxId= 5, szName= @"TRXCONT_TRXPROCEDURE", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId = new short[] { 1, 3, } });
            TRXCONT_idx = lindx;

            // PtLetter ends at 64, so lRecSize is 66; siNumIdx 5 matches the five Add calls above.
            TRXCONT_tab = new ()
            {
                szTableName= @"TRXCONT",
                siNumCol= 7,
                lRecSize= 66,
                lBufSize= 90,
                pColumn= TRXCONT_col,
                siNumIdx= 5,
                siPrimaryIdx= 2,
                pIndex= TRXCONT_idx,
            };
        }
    }

    /// <summary>
    /// Has 26 columns, mostly groups of three numbered fields, keyed by a unique primary index on
    /// TrxDep alone.
    /// </summary>
    public class TRXDEP
    {
        public List<stHdrOO4Ocol> TRXDEP_col { get; set; }
        public List<stHdrOO4Oindex> TRXDEP_idx { get; set; }
        public stHdrOO4Otbl TRXDEP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXDEP_tab;
        }

        public TRXDEP()
        {
            // All 26 slots are 8 bytes with two-byte gaps, so column n starts at (n − 1) × 10;
            // EstimateF3, column 26, starts at 250 and ends at 258.
            TRXDEP_col = new()
            {
                new () { siColId = 1, szName= @"TrxDep", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8, },
                new () { siColId = 2, szName= @"CatDed1", siType= 2, lPrec= 0, lBegPos= 10, lEndPos= 18, lMaxLen= 8, },
                new () { siColId = 3, szName= @"CatDed2", siType= 2, lPrec= 0, lBegPos= 20, lEndPos= 28, lMaxLen= 8, },
                new () { siColId = 4, szName= @"CatDed3", siType= 2, lPrec= 0, lBegPos= 30, lEndPos= 38, lMaxLen= 8, },
                new () { siColId = 5, szName= @"ItemDed1", siType= 2, lPrec= 0, lBegPos= 40, lEndPos= 48, lMaxLen= 8, },
                new () { siColId = 6, szName= @"ItemDed2", siType= 2, lPrec= 0, lBegPos= 50, lEndPos= 58, lMaxLen= 8, },
                new () { siColId = 7, szName= @"ItemDed3", siType= 2, lPrec= 0, lBegPos= 60, lEndPos= 68, lMaxLen= 8, },
                new () { siColId = 8, szName= @"Copay1", siType= 2, lPrec= 0, lBegPos= 70, lEndPos= 78, lMaxLen= 8, },
                new () { siColId = 9, szName= @"Copay2", siType= 2, lPrec= 0, lBegPos= 80, lEndPos= 88, lMaxLen= 8, },
                new () { siColId = 10, szName= @"Copay3", siType= 2, lPrec= 0, lBegPos= 90, lEndPos= 98, lMaxLen= 8, },
                new () { siColId = 11, szName= @"ItemPtChg1", siType= 2, lPrec= 0, lBegPos= 100, lEndPos= 108, lMaxLen= 8, },
                new () { siColId = 12, szName= @"ItemPtChg2", siType= 2, lPrec= 0, lBegPos= 110, lEndPos= 118, lMaxLen= 8, },
                new () { siColId = 13, szName= @"ItemPtChg3", siType= 2, lPrec= 0, lBegPos= 120, lEndPos= 128, lMaxLen= 8, },
                new () { siColId = 14, szName= @"DualDeductFlag1", siType= 2, lPrec= 5, lBegPos= 130, lEndPos= 138, lMaxLen= 8, },
                new () { siColId = 15, szName= @"DualDeductFlag2", siType= 2, lPrec= 5, lBegPos= 140, lEndPos= 148, lMaxLen= 8, },
                new () { siColId = 16, szName= @"DualDeductFlag3", siType= 2, lPrec= 5, lBegPos= 150, lEndPos= 158, lMaxLen= 8, },
                new () { siColId = 17, szName= @"ExpectedDeduct", siType= 2, lPrec= 0, lBegPos= 160, lEndPos= 168, lMaxLen= 8, },
                new () { siColId = 18, szName= @"FamDeduct1", siType= 2, lPrec= 0, lBegPos= 170, lEndPos= 178, lMaxLen= 8, },
                new () { siColId = 19, szName= @"FamDeduct2", siType= 2, lPrec= 0, lBegPos= 180, lEndPos= 188, lMaxLen= 8, },
                new () { siColId = 20, szName= @"FamDeduct3", siType= 2, lPrec= 0, lBegPos= 190, lEndPos= 198, lMaxLen= 8, },
                new () { siColId = 21, szName= @"PatDeduct1", siType= 2, lPrec= 0, lBegPos= 200, lEndPos= 208, lMaxLen= 8, },
                new () { siColId = 22, szName= @"PatDeduct2", siType= 2, lPrec= 0, lBegPos= 210, lEndPos= 218, lMaxLen= 8, },
                new () { siColId = 23, szName= @"PatDeduct3", siType= 2, lPrec= 0, lBegPos= 220, lEndPos= 228, lMaxLen= 8, },
                new () { siColId = 24, szName= @"EstimateF1", siType= 2, lPrec= 10, lBegPos= 230, lEndPos= 238, lMaxLen= 8, },
                new () { siColId = 25, szName= @"EstimateF2", siType= 2, lPrec= 10, lBegPos= 240, lEndPos= 248, lMaxLen= 8, },
                new () { siColId = 26, szName= @"EstimateF3", siType= 2, lPrec= 10, lBegPos= 250, lEndPos= 258, lMaxLen= 8, },
            };

            List<stHdrOO4Oindex> lindx = new();
            // Single-field primary key on column 1, TrxDep, so lKeyLen is 10.
            lindx.Add(new () { szTableName= @"TRXDEP", siIdxId= 1, szName= @"TRXDEP_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId = new short[] { 1, } });
            TRXDEP_idx = lindx;

            // lRecSize 260 is 258 + 2, the same as 26 slots of 10 bytes.
            TRXDEP_tab = new ()
            {
                szTableName= @"TRXDEP",
                siNumCol= 26,
                lRecSize= 260,
                lBufSize= 410,
                pColumn= TRXDEP_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= TRXDEP_idx,
            };
        }
    }

    /// <summary>
    /// Shares the Type, Id and Treatment columns and extends the primary key with Grading, which
    /// also has its own non-unique index.
    /// </summary>
    public class TRXGRADE
    {
        public List<stHdrOO4Ocol> TRXGRADE_col { get; set; }
        public List<stHdrOO4Oindex> TRXGRADE_idx { get; set; }
        public stHdrOO4Otbl TRXGRADE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXGRADE_tab;
        }

        public TRXGRADE()
        {
            // Grading is column 4, and both index entries below refer to it by that number, so
            // renumbering columns also requires changing siColIdxId there.
            TRXGRADE_col = new()
            {
                new () { siColId = 1, szName= @"Type", siType= 2, lPrec= 5, lBegPos= 0, lEndPos= 8, lMaxLen= 8, },
                new () { siColId = 2, szName= @"Id", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8, },
                new () { siColId = 3, szName= @"Treatment", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8, },
                new () { siColId = 4, szName= @"Grading", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8, },
                new () { siColId = 5, szName= @"Status", siType= 2, lPrec= 5, lBegPos= 40, lEndPos= 48, lMaxLen= 8, },
            };

            List<stHdrOO4Oindex> lindx = new();
            // Non-unique single-field index on Grading alone, placed first in the list.
            lindx.Add(new () { szTableName= @"TRXGRADE", siIdxId= 1, szName= @"TRXGRADE_GRADING", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId = new short[] { 4, } });
            // Four key fields at 10 each give lKeyLen 40; because it is second in the list, this
            // primary index is found through siPrimaryIdx 1.
            lindx.Add(new () { szTableName= @"TRXGRADE", siIdxId= 2, szName= @"TRXGRADE_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 4, lKeyLen= 40, siColIdxId = new short[] { 1, 2, 3, 4, } });
            TRXGRADE_idx = lindx;

            // Five 10-byte slots give lRecSize 50, which is the last lEndPos 48 plus 2; siNumIdx 2
            // counts both index entries.
            TRXGRADE_tab = new ()
            {
                szTableName= @"TRXGRADE",
                siNumCol= 5,
                lRecSize= 50,
                lBufSize= 74,
                pColumn= TRXGRADE_col,
                siNumIdx= 2,
                siPrimaryIdx= 1,
                pIndex= TRXGRADE_idx,
            };
        }
    }

}
