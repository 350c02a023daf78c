/*
 * Builds fixed, in-memory schema definitions for five tables, one class per table; nothing here
 * reads from or writes to a database. Each constructor fills three properties in a set order.
 * First comes a column list giving each field's id, type code, precision and byte range in a
 * record. Then comes an index list naming key columns by their column ids. Last comes a table
 * header that points at both lists and repeats their counts and the record size. GetTableDefn
 * returns that header, and the classes share no state.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    //----------------------- TXPOPT.cs ---------------------
    public class TXPOPT
    {
        /// <summary>
        /// Column entries in record order. siColId counts from 1 and is the number that index
        /// entries put in siColIdxId, so renumbering or reordering columns means updating every
        /// index that names them.
        /// </summary>
        public List<stHdrOO4Ocol> TXPOPT_col { get; set; }
        /// <summary>
        /// Index entries. siIdxId counts from 1 in list order, and the entry with siPrimary = 1 is
        /// placed first.
        /// </summary>
        public List<stHdrOO4Oindex> TXPOPT_idx { get; set; }
        /// <summary>
        /// Header built last in the constructor from the two lists above; it is the value
        /// GetTableDefn returns.
        /// </summary>
        public stHdrOO4Otbl TXPOPT_tab { get; set; }

        /// <summary>
        /// Returns whatever TXPOPT_tab holds; because the property has a public setter, a caller
        /// that replaces it changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPT_tab;
        }

        /// <summary>
        /// Builds columns, then indexes, then the header. The header must come last because it
        /// takes both lists as pColumn and pIndex, which would still be null if it were built
        /// first.
        /// </summary>
        public TXPOPT()
        {
            // Offsets follow one rule: lEndPos = lBegPos + lMaxLen, and the next column begins two
            // bytes after the previous end. For example, Description starts at 20 and takes 61
            // bytes to end at 81, so NeedsConsultantAppr begins at 83. Columns with siType 2 or 12
            // take 8 bytes whatever their lPrec, while siType 1 takes lPrec + 1, so the
            // 60-character Description needs 61.
            TXPOPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId=1, szName="TxPOpt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=2, szName="TxPlan", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=3, szName="Description", siType=1, lPrec=60, lBegPos=20, lEndPos=81, lMaxLen=61 },
                new stHdrOO4Ocol() { siColId=4, szName="NeedsConsultantAppr", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=5, szName="InstructorApproved", siType=2, lPrec=5, lBegPos=93, lEndPos=101, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=6, szName="Total", siType=2, lPrec=0, lBegPos=103, lEndPos=111, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=7, szName="InsTotal", siType=2, lPrec=0, lBegPos=113, lEndPos=121, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=8, szName="AppUser", siType=2, lPrec=10, lBegPos=123, lEndPos=131, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=9, szName="AppDateTime", siType=12, lPrec=1, lBegPos=133, lEndPos=141, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=10, szName="AppNA", siType=2, lPrec=5, lBegPos=143, lEndPos=151, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=11, szName="Deleted", siType=2, lPrec=5, lBegPos=153, lEndPos=161, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=12, szName="Audit", siType=2, lPrec=10, lBegPos=163, lEndPos=171, lMaxLen=8 }
            };

            // Two indexes: a unique primary key on column 1 and a non-unique lookup on column 2.
            TXPOPT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen equals the summed lPrec of the key columns; column 1 has lPrec 10 and is the
            // only key field, giving 10.
            TXPOPT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPOPT",
                siIdxId = 1,
                szName = "TXPOPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique, so many rows may share one TxPlan value. siColIdxId { 2 } names siColId
            // 2, not list position 2.
            TXPOPT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPOPT",
                siIdxId = 2,
                szName = "TXPOPT_TXPLAN",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // siNumCol and siNumIdx repeat the list counts (12 and 2) rather than computing them,
            // so adding a column or index means editing these too. lRecSize 173 is the last
            // column's lEndPos 171 plus the two-byte gap. siPrimaryIdx is 0 while the primary
            // entry has siIdxId 1, matching its zero-based position in pIndex.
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

    //----------------------- TXPOPTH.cs ---------------------
    public class TXPOPTH
    {
        public List<stHdrOO4Ocol> TXPOPTH_col { get; set; }
        public List<stHdrOO4Oindex> TXPOPTH_idx { get; set; }
        public stHdrOO4Otbl TXPOPTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPTH_tab;
        }

        /// <summary>
        /// Same construction order as TXPOPT: columns, indexes, then the header that refers to
        /// both.
        /// </summary>
        public TXPOPTH()
        {
            // Columns 2 to 13 repeat TXPOPT's columns 1 to 12 with identical types and lengths.
            // The extra leading TxPOptH column pushes every offset up by 10, so Audit ends at 181
            // here against 171 in TXPOPT.
            TXPOPTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId=1, szName="TxPOptH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=2, szName="TxPOpt", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=3, szName="TxPlan", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=4, szName="Description", siType=1, lPrec=60, lBegPos=30, lEndPos=91, lMaxLen=61 },
                new stHdrOO4Ocol() { siColId=5, szName="NeedsConsultantAppr", siType=2, lPrec=5, lBegPos=93, lEndPos=101, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=6, szName="InstructorApproved", siType=2, lPrec=5, lBegPos=103, lEndPos=111, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=7, szName="Total", siType=2, lPrec=0, lBegPos=113, lEndPos=121, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=8, szName="InsTotal", siType=2, lPrec=0, lBegPos=123, lEndPos=131, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=9, szName="AppUser", siType=2, lPrec=10, lBegPos=133, lEndPos=141, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=10, szName="AppDateTime", siType=12, lPrec=1, lBegPos=143, lEndPos=151, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=11, szName="AppNA", siType=2, lPrec=5, lBegPos=153, lEndPos=161, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=12, szName="Deleted", siType=2, lPrec=5, lBegPos=163, lEndPos=171, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=13, szName="Audit", siType=2, lPrec=10, lBegPos=173, lEndPos=181, lMaxLen=8 }
            };

            TXPOPTH_idx = new List<stHdrOO4Oindex>();
            // The unique key is the leading column 1, TxPOptH, not TxPOpt.
            TXPOPTH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPOPTH",
                siIdxId = 1,
                szName = "TXPOPTH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique lookup on column 2, TxPOpt, so several rows may share one TxPOpt value.
            TXPOPTH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPOPTH",
                siIdxId = 2,
                szName = "TXPOPTH_TXPOPT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // Thirteen columns ending at 181 give lRecSize 183. siNumCol and siNumIdx must stay in
            // step with the two lists.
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

    //----------------------- TXPPRB.cs ---------------------
    public class TXPPRB
    {
        public List<stHdrOO4Ocol> TXPPRB_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRB_idx { get; set; }
        public stHdrOO4Otbl TXPPRB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRB_tab;
        }

        public TXPPRB()
        {
            // Four 8-byte columns spaced ten apart: 0 to 8, 10 to 18, 20 to 28 and 30 to 38.
            TXPPRB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId=1, szName="TxPlan", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=2, szName="PtPrb", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=3, szName="Deleted", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=4, szName="Audit", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 }
            };

            TXPPRB_idx = new List<stHdrOO4Oindex>();
            // Composite primary key over TxPlan and PtPrb (siColIdxId { 1, 2 }). With two fields
            // of lPrec 10, siFldsInKey is 2 and lKeyLen is 20. Uniqueness applies to the pair, so
            // one TxPlan can appear with many PtPrb values.
            TXPPRB_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPPRB",
                siIdxId = 1,
                szName = "TXPPRB_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            // Non-unique index on PtPrb alone, the second field of the composite key.
            TXPPRB_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPPRB",
                siIdxId = 2,
                szName = "TXPPRB_PTPRB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // The last column ends at 38, so lRecSize is 40.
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

    //----------------------- TXPPRBH.cs ---------------------
    public class TXPPRBH
    {
        public List<stHdrOO4Ocol> TXPPRBH_col { get; set; }
        public List<stHdrOO4Oindex> TXPPRBH_idx { get; set; }
        public stHdrOO4Otbl TXPPRBH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPPRBH_tab;
        }

        public TXPPRBH()
        {
            // The same four columns as TXPPRB, shifted by 10 behind a new leading TxPPrbH column,
            // so the layout runs from 0 to 48.
            TXPPRBH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId=1, szName="TxPPrbH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=2, szName="TxPlan", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=3, szName="PtPrb", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 }
            };

            TXPPRBH_idx = new List<stHdrOO4Oindex>();
            // Here the single column TxPPrbH is the unique key, instead of the TxPlan and PtPrb
            // pair.
            TXPPRBH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPPRBH",
                siIdxId = 1,
                szName = "TXPPRBH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // The pair that TXPPRB keys on becomes a non-unique composite index here: siColIdxId {
            // 2, 3 } in that order and lKeyLen 10 + 10 = 20. The same pair may therefore occur in
            // several rows.
            TXPPRBH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPPRBH",
                siIdxId = 2,
                szName = "TXPPRBH_TXPLANPTPRB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });

            // lRecSize 50 is the end of Audit at 48 plus 2.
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

    //----------------------- TXPTX.cs ---------------------
    public class TXPTX
    {
        public List<stHdrOO4Ocol> TXPTX_col { get; set; }
        public List<stHdrOO4Oindex> TXPTX_idx { get; set; }
        public stHdrOO4Otbl TXPTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPTX_tab;
        }

        public TXPTX()
        {
            // The 4000-character Text column takes 4001 bytes (40 to 4041), which is why every
            // later offset is above 4000. siType 96 columns, like siType 1, take lPrec + 1 bytes;
            // for example, Provider with lPrec 10 spans 4063 to 4074.
            TXPTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId=1, szName="TxPTx", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=2, szName="TxPOpt", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=3, szName="TxPlan", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=4, szName="TxPTxType", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=5, szName="Text", siType=1, lPrec=4000, lBegPos=40, lEndPos=4041, lMaxLen=4001 },
                new stHdrOO4Ocol() { siColId=6, szName="TxPTxDateTime", siType=12, lPrec=1, lBegPos=4043, lEndPos=4051, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=7, szName="Order", siType=2, lPrec=5, lBegPos=4053, lEndPos=4061, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=8, szName="Provider", siType=96, lPrec=10, lBegPos=4063, lEndPos=4074, lMaxLen=11 },
                new stHdrOO4Ocol() { siColId=9, szName="Code", siType=96, lPrec=7, lBegPos=4076, lEndPos=4084, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=10, szName="Description", siType=1, lPrec=60, lBegPos=4086, lEndPos=4147, lMaxLen=61 },
                new stHdrOO4Ocol() { siColId=11, szName="MacroSeq", siType=2, lPrec=10, lBegPos=4149, lEndPos=4157, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=12, szName="Site", siType=96, lPrec=3, lBegPos=4159, lEndPos=4163, lMaxLen=4 },
                new stHdrOO4Ocol() { siColId=13, szName="Site2", siType=96, lPrec=3, lBegPos=4165, lEndPos=4169, lMaxLen=4 },
                new stHdrOO4Ocol() { siColId=14, szName="Surface", siType=96, lPrec=6, lBegPos=4171, lEndPos=4178, lMaxLen=7 },
                new stHdrOO4Ocol() { siColId=15, szName="Phase", siType=96, lPrec=2, lBegPos=4180, lEndPos=4183, lMaxLen=3 },
                new stHdrOO4Ocol() { siColId=16, szName="Sequence", siType=2, lPrec=5, lBegPos=4185, lEndPos=4193, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=17, szName="Status", siType=96, lPrec=1, lBegPos=4195, lEndPos=4197, lMaxLen=2 },
                new stHdrOO4Ocol() { siColId=18, szName="Total", siType=2, lPrec=0, lBegPos=4199, lEndPos=4207, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=19, szName="InsTotal", siType=2, lPrec=0, lBegPos=4209, lEndPos=4217, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=20, szName="HeldTotal", siType=2, lPrec=5, lBegPos=4219, lEndPos=4227, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=21, szName="ClaimDoctor", siType=96, lPrec=10, lBegPos=4229, lEndPos=4240, lMaxLen=11 },
                new stHdrOO4Ocol() { siColId=22, szName="Discipline", siType=96, lPrec=15, lBegPos=4242, lEndPos=4258, lMaxLen=16 },
                new stHdrOO4Ocol() { siColId=23, szName="Unit", siType=2, lPrec=0, lBegPos=4260, lEndPos=4268, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=24, szName="Custom1", siType=96, lPrec=6, lBegPos=4270, lEndPos=4277, lMaxLen=7 },
                new stHdrOO4Ocol() { siColId=25, szName="Custom2", siType=96, lPrec=6, lBegPos=4279, lEndPos=4286, lMaxLen=7 },
                new stHdrOO4Ocol() { siColId=26, szName="PtAccepted", siType=2, lPrec=5, lBegPos=4288, lEndPos=4296, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=27, szName="PtAcceptDateTime", siType=12, lPrec=1, lBegPos=4298, lEndPos=4306, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=28, szName="Treatme2Id", siType=2, lPrec=10, lBegPos=4308, lEndPos=4316, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=29, szName="Deleted", siType=2, lPrec=5, lBegPos=4318, lEndPos=4326, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=30, szName="Audit", siType=2, lPrec=10, lBegPos=4328, lEndPos=4336, lMaxLen=8 }
            };

            // Four indexes: a unique primary key on column 1 and three non-unique lookups. Their
            // column order by siIdxId (28, 3, 2) does not follow column order, so index ids cannot
            // be derived from column ids.
            TXPTX_idx = new List<stHdrOO4Oindex>();
            TXPTX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPTX",
                siIdxId = 1,
                szName = "TXPTX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Names siColId 28, Treatme2Id, by id rather than list index; position 28 in the
            // zero-based list would be Deleted.
            TXPTX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPTX",
                siIdxId = 2,
                szName = "TXPTX_TREATME2ID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 28 }
            });
            TXPTX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPTX",
                siIdxId = 3,
                szName = "TXPTX_TXPLAN",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });
            // Non-unique lookup on TxPOpt (column 2), listed last although its column comes first
            // of the three.
            TXPTX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPTX",
                siIdxId = 4,
                szName = "TXPTX_TXPOPT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // Thirty columns ending at 4336 give lRecSize 4338. siNumIdx 4 matches the four
            // entries added above, and siPrimaryIdx 0 again refers to the first entry.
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
}
