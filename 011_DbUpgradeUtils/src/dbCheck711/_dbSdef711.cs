/*
 * Holds hard-coded definitions of five tables, each class building in its constructor a column
 * list, an index list and a table record that points at both, then handing the table record back
 * through GetTableDefn. Nothing is read from a database here: every offset, size and count is a
 * literal, so the counts in each table record must be kept equal to the list lengths by hand. Each
 * constructor fills the column list first, the index list second and the table record last,
 * because the table initializer reads the two lists and would get null if they were not yet set.
 * Index entries refer to columns by their 1-based siColId, not by list position.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance rebuilds the full definition when constructed. All three properties have
    /// public setters, so a caller can replace any of them; assigning a new column or index list
    /// afterwards does not touch TXPOPT_tab, which keeps whatever its pColumn and pIndex were
    /// given.
    /// </summary>
    public class TXPOPT
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> TXPOPT_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> TXPOPT_idx { get; set; }
        public stHdrOO4Otbl TXPOPT_tab { get; set; }

        /// <summary>
        /// Returns whatever TXPOPT_tab holds at call time, which is the record built by the
        /// constructor unless a caller has set the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPT_tab;
        }
        public TXPOPT()
        {
            // Columns are laid out back to back with a 2-byte gap: each lEndPos equals lBegPos
            // plus lMaxLen, and the next column begins at lEndPos plus 2. For example, TxPOpt runs
            // from 0 to 8 and TxPlan starts at 10; Description starts at 20 with lMaxLen 61, ends
            // at 81, and the next column starts at 83. In these tables, siType 1 and 0x60 columns
            // have an lMaxLen of lPrec plus 1, while siType 2 and 12 columns keep lMaxLen 8
            // whatever their lPrec.
            TXPOPT_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPOpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 60, lBegPos = 20, lEndPos = 81, lMaxLen = 61 },
                new stHdrOO4Ocol() { siColId = 4, szName = "NeedsConsultantAppr", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "InstructorApproved", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Total", siType = 2, lPrec = 0, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "AppNA", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 163, lEndPos = 171, lMaxLen = 8 }};
            // lKeyLen is the sum of the lPrec values of the key columns, not their lMaxLen. Both
            // indexes here key one column with lPrec 10, so lKeyLen is 10 even though each column
            // occupies 8 bytes. The primary index is unique; the TxPlan index on column 2 is not,
            // so many rows may share a plan value.
            TXPOPT_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                new stHdrOO4Oindex() { szTableName = "TXPOPT", siIdxId = 1, szName = "TXPOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1} },
                new stHdrOO4Oindex() { szTableName = "TXPOPT", siIdxId = 2, szName = "TXPOPT_TXPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2} }};
            // siNumCol 12 and siNumIdx 2 repeat the list lengths, and lRecSize 173 is the last
            // column's lEndPos of 171 plus the 2-byte gap, so adding or widening a column means
            // updating all of them. siPrimaryIdx is 0 while the primary index has siIdxId 1 and
            // sits first in TXPOPT_idx, so it matches the list position rather than the id.
            // lBufSize is a separate literal, larger than lRecSize, and is not derived from the
            // columns here.
            TXPOPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPOPT",
                siNumCol = 12,
                lRecSize = 173,
                lBufSize = 234,
                pColumn = TXPOPT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPOPT_idx
            };
        }
    }

    /// <summary>
    /// Uses the same column set as TXPOPT with a leading TxPOptH key column. Every TXPOPT column
    /// keeps its order, its id moves up by one and its offsets move up by 10 bytes.
    /// </summary>
    public class TXPOPTH
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> TXPOPTH_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> TXPOPTH_idx { get; set; }
        public stHdrOO4Otbl TXPOPTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPTH_tab;
        }
        public TXPOPTH()
        {
            // Description here spans 30 to 91 with lMaxLen 61, one column-width later than in
            // TXPOPT, and the final Audit column ends at 181.
            TXPOPTH_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPOptH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TxPOpt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 60, lBegPos = 30, lEndPos = 91, lMaxLen = 61 },
                new stHdrOO4Ocol() { siColId = 5, szName = "NeedsConsultantAppr", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "InstructorApproved", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Total", siType = 2, lPrec = 0, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "AppNA", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 173, lEndPos = 181, lMaxLen = 8 }};
            // The primary key moves to TxPOptH, and TxPOpt on column 2 gets a non-unique index, so
            // several rows here can carry the same TxPOpt value.
            TXPOPTH_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                new stHdrOO4Oindex() { szTableName = "TXPOPTH", siIdxId = 1, szName = "TXPOPTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1} },
                new stHdrOO4Oindex() { szTableName = "TXPOPTH", siIdxId = 2, szName = "TXPOPTH_TXPOPT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2} }};
            // lRecSize 183 is Audit's lEndPos of 181 plus 2, ten more than TXPOPT's 173 for the
            // one added column; lBufSize 250 is again its own literal.
            TXPOPTH_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPOPTH",
                siNumCol = 13,
                lRecSize = 183,
                lBufSize = 250,
                pColumn = TXPOPTH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPOPTH_idx
            };
        }
    }

    /// <summary>
    /// A four-column table pairing TxPlan with PtPrb, with no single-column key of its own.
    /// </summary>
    public class TXPPRB
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> TXPPRB_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> TXPPRB_idx { get; set; }
        public stHdrOO4Otbl TXPPRB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRB_tab;
        }
        public TXPPRB()
        {
            TXPPRB_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }};
            // The primary index is composite: siColIdxId lists columns 1 and 2 in that order, and
            // lKeyLen 20 is their two lPrec values of 10 added together. Because the index is
            // unique, each TxPlan and PtPrb pair may appear only once, while the second index lets
            // lookups start from PtPrb alone.
            TXPPRB_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                new stHdrOO4Oindex() { szTableName = "TXPPRB", siIdxId = 1, szName = "TXPPRB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 1, 2} },
                new stHdrOO4Oindex() { szTableName = "TXPPRB", siIdxId = 2, szName = "TXPPRB_PTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2} }};
            // lRecSize 40 is Audit's lEndPos of 38 plus the 2-byte gap.
            TXPPRB_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPPRB",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = TXPPRB_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPPRB_idx
            };
        }
    }

    /// <summary>
    /// Mirrors TXPPRB with a leading TxPPrbH column; the table record reports 5 columns and 2
    /// indexes to match the lists below.
    /// </summary>
    public class TXPPRBH
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> TXPPRBH_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> TXPPRBH_idx { get; set; }
        public stHdrOO4Otbl TXPPRBH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRBH_tab;
        }
        public TXPPRBH()
        {
            TXPPRBH_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPPrbH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "PtPrb", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }};
            // Unlike TXPPRB, the unique primary key here is the single TxPPrbH column. The TxPlan
            // and PtPrb pair becomes a non-unique index on columns 2 and 3, with lKeyLen 10 plus
            // 10, so the same pair may appear in many rows.
            TXPPRBH_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                new stHdrOO4Oindex() { szTableName = "TXPPRBH", siIdxId = 1, szName = "TXPPRBH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1} },
                new stHdrOO4Oindex() { szTableName = "TXPPRBH", siIdxId = 2, szName = "TXPPRBH_TXPLANPTPRB", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 2, 3} }};
            // lRecSize 50 is Audit's lEndPos of 48 plus 2.
            TXPPRBH_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPPRBH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = TXPPRBH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPPRBH_idx
            };
        }
    }

    /// <summary>
    /// The widest table of the five, with 30 columns, 4 indexes and a record over 4 KB that is
    /// mostly taken up by the Text column.
    /// </summary>
    public class TXPTX
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> TXPTX_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> TXPTX_idx { get; set; }
        public stHdrOO4Otbl TXPTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPTX_tab;
        }
        public TXPTX()
        {
            // The 4001-byte Text column (lPrec 4000 plus 1) pushes every later column past offset
            // 4040, so TxPTxDateTime starts at 4041 plus 2, which is 4043. Shorter siType 0x60
            // columns still follow the lPrec-plus-1 rule: Status, with lPrec 1, spans 4195 to 4197
            // with lMaxLen 2. The 2-byte gap holds throughout, up to Audit at 4328 to 4336.
            TXPTX_col = new System.Collections.Generic.List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TxPOpt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "TxPTxType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 6, szName = "TxPTxDateTime", siType = 12, lPrec = 1, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Provider", siType = 0x60, lPrec = 10, lBegPos = 4063, lEndPos = 4074, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Code", siType = 0x60, lPrec = 7, lBegPos = 4076, lEndPos = 4084, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Description", siType = 1, lPrec = 60, lBegPos = 4086, lEndPos = 4147, lMaxLen = 61 },
                new stHdrOO4Ocol() { siColId = 11, szName = "MacroSeq", siType = 2, lPrec = 10, lBegPos = 4149, lEndPos = 4157, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Site", siType = 0x60, lPrec = 3, lBegPos = 4159, lEndPos = 4163, lMaxLen = 4 },
                new stHdrOO4Ocol() { siColId = 13, szName = "Site2", siType = 0x60, lPrec = 3, lBegPos = 4165, lEndPos = 4169, lMaxLen = 4 },
                new stHdrOO4Ocol() { siColId = 14, szName = "Surface", siType = 0x60, lPrec = 6, lBegPos = 4171, lEndPos = 4178, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 15, szName = "Phase", siType = 0x60, lPrec = 2, lBegPos = 4180, lEndPos = 4183, lMaxLen = 3 },
                new stHdrOO4Ocol() { siColId = 16, szName = "Sequence", siType = 2, lPrec = 5, lBegPos = 4185, lEndPos = 4193, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "Status", siType = 0x60, lPrec = 1, lBegPos = 4195, lEndPos = 4197, lMaxLen = 2 },
                new stHdrOO4Ocol() { siColId = 18, szName = "Total", siType = 2, lPrec = 0, lBegPos = 4199, lEndPos = 4207, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 19, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 4209, lEndPos = 4217, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 20, szName = "HeldTotal", siType = 2, lPrec = 5, lBegPos = 4219, lEndPos = 4227, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 21, szName = "ClaimDoctor", siType = 0x60, lPrec = 10, lBegPos = 4229, lEndPos = 4240, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 22, szName = "Discipline", siType = 0x60, lPrec = 15, lBegPos = 4242, lEndPos = 4258, lMaxLen = 16 },
                new stHdrOO4Ocol() { siColId = 23, szName = "Unit", siType = 2, lPrec = 0, lBegPos = 4260, lEndPos = 4268, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 24, szName = "Custom1", siType = 0x60, lPrec = 6, lBegPos = 4270, lEndPos = 4277, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 25, szName = "Custom2", siType = 0x60, lPrec = 6, lBegPos = 4279, lEndPos = 4286, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 26, szName = "PtAccepted", siType = 2, lPrec = 5, lBegPos = 4288, lEndPos = 4296, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 27, szName = "PtAcceptDateTime", siType = 12, lPrec = 1, lBegPos = 4298, lEndPos = 4306, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 28, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 4308, lEndPos = 4316, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 29, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4318, lEndPos = 4326, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 30, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4328, lEndPos = 4336, lMaxLen = 8 }};
            // Index ids follow list order, not column order: index 2 keys Treatme2Id, which is
            // column 28, ahead of the indexes on columns 3 and 2. Each non-primary index is
            // non-unique and covers one column with lPrec 10, hence lKeyLen 10. The siColIdxId
            // values must stay in step with siColId if columns are inserted or renumbered.
            TXPTX_idx = new System.Collections.Generic.List<stHdrOO4Oindex> {
                new stHdrOO4Oindex() { szTableName = "TXPTX", siIdxId = 1, szName = "TXPTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1} },
                new stHdrOO4Oindex() { szTableName = "TXPTX", siIdxId = 2, szName = "TXPTX_TREATME2ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 28} },
                new stHdrOO4Oindex() { szTableName = "TXPTX", siIdxId = 3, szName = "TXPTX_TXPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 3} },
                new stHdrOO4Oindex() { szTableName = "TXPTX", siIdxId = 4, szName = "TXPTX_TXPOPT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 2} }};
            // lRecSize 4338 is Audit's lEndPos of 4336 plus 2. siNumCol 30 and siNumIdx 4 match
            // the list lengths, and siPrimaryIdx 0 again points at the first index entry.
            TXPTX_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPTX",
                siNumCol = 30,
                lRecSize = 4338,
                lBufSize = 4442,
                pColumn = TXPTX_col,
                siNumIdx = 4,
                siPrimaryIdx = 0,
                pIndex = TXPTX_idx
            };
        }
    }
} // namespace
