/*
 * Builds fixed, in-memory definitions for eight tables, each made of a column list, an index list
 * and a table record that points at both, all filled from literals. In every class the constructor
 * fills the _col list first, then the _idx list, then the _tab record, whose pColumn and pIndex
 * take those two lists; GetTableDefn returns that record. Column layout is a packed chain: lEndPos
 * is lBegPos plus lMaxLen, the next column starts two past that end, and lRecSize is the last
 * lEndPos plus two. The record's siNumCol and siNumIdx repeat the list lengths by hand, so edits
 * must keep them in step.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Holds the definition of table TXPDXTX: four columns, a two-column unique primary index and
    /// one secondary index.
    /// </summary>
    public class TXPDXTX
    {
        /// <summary>
        /// Column list; the _tab record keeps this same list object, so items added to it later
        /// also appear through pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> TXPDXTX_col { get; set; }
        public List<stHdrOO4Oindex> TXPDXTX_idx { get; set; }
        /// <summary>
        /// Set once, at the end of the constructor; nothing here rebuilds it from the lists
        /// afterwards.
        /// </summary>
        public stHdrOO4Otbl TXPDXTX_tab { get; set; }

        /// <summary>
        /// Returns the record built in the constructor. Assigning a new list to TXPDXTX_col or
        /// TXPDXTX_idx afterwards does not change the pColumn or pIndex this record already holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTX_tab;
        }

        public TXPDXTX()
        {
            // Worked chain: TxPDx spans 0 to 8, TxPTx starts at 10 and ends at 18, Deleted runs 20
            // to 28, Audit runs 30 to 38, so lRecSize below is 38 + 2 = 40. Every siType 2 column
            // gets lMaxLen 8 whatever its lPrec.
            TXPDXTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="TxPDx", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="TxPTx", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="Deleted", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="Audit", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8}
            };

            // siColIdxId entries are siColId values, which start at 1, not positions in the column
            // list.
            TXPDXTX_idx = new List<stHdrOO4Oindex>();
            // Composite primary key on TxPDx and TxPTx; lKeyLen 20 is 10 per key field, the same
            // ratio every index in these classes uses.
            TXPDXTX_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPDXTX", siIdxId=1, szName="TXPDXTX_PRIMARY", siPrimary=1, 
                siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 1, 2 }
            });
            // Non-unique lookup on TxPTx alone, so many rows may share one TxPTx value.
            TXPDXTX_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPDXTX", siIdxId=2, szName="TXPDXTX_TXPTX", siPrimary=0, 
                siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2 }
            });

            // Must run after both lists exist, or pColumn and pIndex would take null. siPrimaryIdx
            // 0 is the list position of TXPDXTX_PRIMARY, which was added first.
            TXPDXTX_tab = new stHdrOO4Otbl {
                szTableName = "TXPDXTX", siNumCol = 4, lRecSize = 40, lBufSize = 58,
                pColumn = TXPDXTX_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPDXTX_idx
            };
        }
    }

    /// <summary>
    /// Holds the definition of table TXPDXTXH, which carries the TXPDXTX columns behind its own
    /// leading id column.
    /// </summary>
    public class TXPDXTXH
    {
        public List<stHdrOO4Ocol> TXPDXTXH_col { get; set; }
        public List<stHdrOO4Oindex> TXPDXTXH_idx { get; set; }
        public stHdrOO4Otbl TXPDXTXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTXH_tab;
        }

        public TXPDXTXH()
        {
            // The extra leading column TxPDxTxH shifts every TXPDXTX column 10 further along, so
            // Audit ends at 48 and lRecSize becomes 50.
            TXPDXTXH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="TxPDxTxH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="TxPDx", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="TxPTx", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8}
            };

            TXPDXTXH_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on the single id column, siColId 1.
            TXPDXTXH_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPDXTXH", siIdxId=1, szName="TXPDXTXH_PRIMARY", siPrimary=1, 
                siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 }
            });
            // Non-unique index on columns 2 and 3, the same pair that forms the TXPDXTX primary
            // key, so several rows here may share one such pair.
            TXPDXTXH_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPDXTXH", siIdxId=2, szName="TXPDXTXH_TXPDXTX", siPrimary=0, 
                siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 2, 3 }
            });

            // siNumCol 5 and siNumIdx 2 must match the list counts above; siPrimaryIdx 0 points at
            // the first index added.
            TXPDXTXH_tab = new stHdrOO4Otbl {
                szTableName = "TXPDXTXH", siNumCol = 5, lRecSize = 50, lBufSize = 74,
                pColumn = TXPDXTXH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPDXTXH_idx
            };
        }
    }

    /// <summary>
    /// Holds the definition of table TXPLAN, which mixes 8-byte numeric columns with three text
    /// columns of very different widths.
    /// </summary>
    public class TXPLAN
    {
        public List<stHdrOO4Ocol> TXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> TXPLAN_idx { get; set; }
        public stHdrOO4Otbl TXPLAN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLAN_tab;
        }

        public TXPLAN()
        {
            // In each siType 1 column lMaxLen is lPrec plus one: Description has lPrec 30 and
            // lMaxLen 31, so it spans 20 to 51 and ChiefConcern starts at 53. InactiveReason alone
            // takes 4001 bytes, which is why lRecSize reaches 4354.
            TXPLAN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="TxPlan", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="Description", siType=1, lPrec=30, lBegPos=20, lEndPos=51, lMaxLen=31},
                new stHdrOO4Ocol {siColId=4, szName="ChiefConcern", siType=1, lPrec=255, lBegPos=53, lEndPos=309, lMaxLen=256},
                new stHdrOO4Ocol {siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=311, lEndPos=319, lMaxLen=8},
                new stHdrOO4Ocol {siColId=6, szName="InactiveReason", siType=1, lPrec=4000, lBegPos=321, lEndPos=4322, lMaxLen=4001},
                new stHdrOO4Ocol {siColId=7, szName="InactiveAppUser", siType=2, lPrec=10, lBegPos=4324, lEndPos=4332, lMaxLen=8},
                new stHdrOO4Ocol {siColId=8, szName="Deleted", siType=2, lPrec=5, lBegPos=4334, lEndPos=4342, lMaxLen=8},
                new stHdrOO4Ocol {siColId=9, szName="Audit", siType=2, lPrec=10, lBegPos=4344, lEndPos=4352, lMaxLen=8}
            };

            TXPLAN_idx = new List<stHdrOO4Oindex>();
            // The patient index is added first here, so the primary index ends up at list position
            // 1 rather than 0.
            TXPLAN_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPLAN", siIdxId=1, szName="TXPLAN_PATIENT", siPrimary=0, 
                siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2 }
            });
            // Unique primary key on column 1; its siIdxId is 2 because it was listed second.
            TXPLAN_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPLAN", siIdxId=2, szName="TXPLAN_PRIMARY", siPrimary=1, 
                siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 }
            });

            // siPrimaryIdx 1 must follow the list order above; swapping the two Add calls would
            // require setting it to 0.
            TXPLAN_tab = new stHdrOO4Otbl {
                szTableName = "TXPLAN", siNumCol = 9, lRecSize = 4354, lBufSize = 4386,
                pColumn = TXPLAN_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TXPLAN_idx
            };
        }
    }

    /// <summary>
    /// Holds the definition of table TXPLANH, the TXPLAN columns preceded by an id column of its
    /// own.
    /// </summary>
    public class TXPLANH
    {
        public List<stHdrOO4Ocol> TXPLANH_col { get; set; }
        public List<stHdrOO4Oindex> TXPLANH_idx { get; set; }
        public stHdrOO4Otbl TXPLANH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLANH_tab;
        }

        public TXPLANH()
        {
            // From TxPlan onward every offset is 10 higher than in TXPLAN, so Audit ends at 4362
            // and lRecSize is 4364 against TXPLAN's 4354.
            TXPLANH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="TxPlanH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="TxPlan", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="Description", siType=1, lPrec=30, lBegPos=30, lEndPos=61, lMaxLen=31},
                new stHdrOO4Ocol {siColId=5, szName="ChiefConcern", siType=1, lPrec=255, lBegPos=63, lEndPos=319, lMaxLen=256},
                new stHdrOO4Ocol {siColId=6, szName="Inactive", siType=2, lPrec=5, lBegPos=321, lEndPos=329, lMaxLen=8},
                new stHdrOO4Ocol {siColId=7, szName="InactiveReason", siType=1, lPrec=4000, lBegPos=331, lEndPos=4332, lMaxLen=4001},
                new stHdrOO4Ocol {siColId=8, szName="InactiveAppUser", siType=2, lPrec=10, lBegPos=4334, lEndPos=4342, lMaxLen=8},
                new stHdrOO4Ocol {siColId=9, szName="Deleted", siType=2, lPrec=5, lBegPos=4344, lEndPos=4352, lMaxLen=8},
                new stHdrOO4Ocol {siColId=10, szName="Audit", siType=2, lPrec=10, lBegPos=4354, lEndPos=4362, lMaxLen=8}
            };

            TXPLANH_idx = new List<stHdrOO4Oindex>();
            // Primary index listed first here, unlike TXPLAN, so siPrimaryIdx below is 0.
            TXPLANH_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPLANH", siIdxId=1, szName="TXPLANH_PRIMARY", siPrimary=1, 
                siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 }
            });
            // Non-unique index on column 2, TxPlan, so many rows can point at one TxPlan value.
            TXPLANH_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPLANH", siIdxId=2, szName="TXPLANH_TXPLAN", siPrimary=0, 
                siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2 }
            });

            // siNumCol 10 matches the ten column entries; lRecSize 4364 is Audit's lEndPos 4362
            // plus two.
            TXPLANH_tab = new stHdrOO4Otbl {
                szTableName = "TXPLANH", siNumCol = 10, lRecSize = 4364, lBufSize = 4402,
                pColumn = TXPLANH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPLANH_idx
            };
        }
    }

    /// <summary>
    /// Holds the definition of table TXPLNCON, a two-column table whose whole row is its key.
    /// </summary>
    public class TXPLNCON
    {
        public List<stHdrOO4Ocol> TXPLNCON_col { get; set; }
        public List<stHdrOO4Oindex> TXPLNCON_idx { get; set; }
        public stHdrOO4Otbl TXPLNCON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLNCON_tab;
        }

        public TXPLNCON()
        {
            // Two 8-byte columns, 0 to 8 and 10 to 18, give lRecSize 20.
            TXPLNCON_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="TxPlan", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="Contract", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}
            };

            TXPLNCON_idx = new List<stHdrOO4Oindex>();
            // Both columns form the unique primary key, so one TxPlan and Contract pair can appear
            // only once.
            TXPLNCON_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPLNCON", siIdxId=1, szName="TXPLNCON_PRIMARY", siPrimary=1, 
                siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 1, 2 }
            });

            // Only one index exists, so siNumIdx is 1 and siPrimaryIdx 0.
            TXPLNCON_tab = new stHdrOO4Otbl {
                szTableName = "TXPLNCON", siNumCol = 2, lRecSize = 20, lBufSize = 26,
                pColumn = TXPLNCON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXPLNCON_idx
            };
        }
    }

    /// <summary>
    /// Holds the definition of table TXPNOHIS: the TXPNOTE columns preceded by their own id column.
    /// </summary>
    public class TXPNOHIS
    {
        public List<stHdrOO4Ocol> TXPNOHIS_col { get; set; }
        public List<stHdrOO4Oindex> TXPNOHIS_idx { get; set; }
        public stHdrOO4Otbl TXPNOHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPNOHIS_tab;
        }

        public TXPNOHIS()
        {
            // Date (siType 12) gets lMaxLen 8 although its lPrec is 1, and Code (siType 96) gets
            // lPrec 6 plus one, so Code spans 50 to 57 and Text starts at 59.
            TXPNOHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="TxPNoteHistory", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="TxPNote", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="TxPlan", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="Date", siType=12, lPrec=1, lBegPos=40, lEndPos=48, lMaxLen=8},
                new stHdrOO4Ocol {siColId=6, szName="Code", siType=96, lPrec=6, lBegPos=50, lEndPos=57, lMaxLen=7},
                new stHdrOO4Ocol {siColId=7, szName="Text", siType=1, lPrec=4000, lBegPos=59, lEndPos=4060, lMaxLen=4001},
                new stHdrOO4Ocol {siColId=8, szName="Deleted", siType=2, lPrec=5, lBegPos=4062, lEndPos=4070, lMaxLen=8},
                new stHdrOO4Ocol {siColId=9, szName="Audit", siType=2, lPrec=10, lBegPos=4072, lEndPos=4080, lMaxLen=8}
            };

            TXPNOHIS_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on column 1, TxPNoteHistory.
            TXPNOHIS_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPNOHIS", siIdxId=1, szName="TXPNOHIS_PRIMARY", siPrimary=1, 
                siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 }
            });
            // Non-unique index on column 2, TxPNote, so many rows can share one TxPNote value.
            TXPNOHIS_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPNOHIS", siIdxId=2, szName="TXPNOHIS_TXPNOTE", siPrimary=0, 
                siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2 }
            });

            // lRecSize 4082 is Audit's lEndPos 4080 plus two.
            TXPNOHIS_tab = new stHdrOO4Otbl {
                szTableName = "TXPNOHIS", siNumCol = 9, lRecSize = 4082, lBufSize = 4122,
                pColumn = TXPNOHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPNOHIS_idx
            };
        }
    }

    /// <summary>
    /// Holds the definition of table TXPNOTE.
    /// </summary>
    public class TXPNOTE
    {
        public List<stHdrOO4Ocol> TXPNOTE_col { get; set; }
        public List<stHdrOO4Oindex> TXPNOTE_idx { get; set; }
        public stHdrOO4Otbl TXPNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPNOTE_tab;
        }

        public TXPNOTE()
        {
            // Same columns as TXPNOHIS without its first, so every offset is 10 lower: Text spans
            // 49 to 4050 and lRecSize is 4072 against 4082.
            TXPNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="TxPNote", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="TxPlan", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="Date", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="Code", siType=96, lPrec=6, lBegPos=40, lEndPos=47, lMaxLen=7},
                new stHdrOO4Ocol {siColId=6, szName="Text", siType=1, lPrec=4000, lBegPos=49, lEndPos=4050, lMaxLen=4001},
                new stHdrOO4Ocol {siColId=7, szName="Deleted", siType=2, lPrec=5, lBegPos=4052, lEndPos=4060, lMaxLen=8},
                new stHdrOO4Ocol {siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=4062, lEndPos=4070, lMaxLen=8}
            };

            TXPNOTE_idx = new List<stHdrOO4Oindex>();
            // Patient index is added first, as in TXPLAN, pushing the primary index to position 1.
            TXPNOTE_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPNOTE", siIdxId=1, szName="TXPNOTE_PATIENT", siPrimary=0, 
                siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2 }
            });
            // Unique primary key on column 1, TxPNote.
            TXPNOTE_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPNOTE", siIdxId=2, szName="TXPNOTE_PRIMARY", siPrimary=1, 
                siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 }
            });

            // siPrimaryIdx 1 matches the list position of TXPNOTE_PRIMARY; it must change if the
            // Add order changes.
            TXPNOTE_tab = new stHdrOO4Otbl {
                szTableName = "TXPNOTE", siNumCol = 8, lRecSize = 4072, lBufSize = 4106,
                pColumn = TXPNOTE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TXPNOTE_idx
            };
        }
    }

    /// <summary>
    /// Holds the definition of table TXPOPAP, five numeric and date columns keyed on a pair of
    /// them.
    /// </summary>
    public class TXPOPAP
    {
        public List<stHdrOO4Ocol> TXPOPAP_col { get; set; }
        public List<stHdrOO4Oindex> TXPOPAP_idx { get; set; }
        public stHdrOO4Otbl TXPOPAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPAP_tab;
        }

        public TXPOPAP()
        {
            // AppDateTime uses siType 12 with lMaxLen 8, like Date in TXPNOTE; the rest are siType
            // 2, so each column is 8 bytes and lRecSize is 48 + 2 = 50.
            TXPOPAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="TxPOpt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="ConsultantType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="AppUser", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="AppDateTime", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="Approved", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8}
            };

            TXPOPAP_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on TxPOpt and ConsultantType, so each pair can appear only once;
            // lKeyLen 20 follows the 10 per key field seen in every index here.
            TXPOPAP_idx.Add(new stHdrOO4Oindex
            {
                szTableName="TXPOPAP", siIdxId=1, szName="TXPOPAP_PRIMARY", siPrimary=1, 
                siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 1, 2 }
            });

            // Single index, so siNumIdx 1 and siPrimaryIdx 0; siNumCol 5 must equal the column
            // list count.
            TXPOPAP_tab = new stHdrOO4Otbl {
                szTableName = "TXPOPAP", siNumCol = 5, lRecSize = 50, lBufSize = 74,
                pColumn = TXPOPAP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXPOPAP_idx
            };
        }
    }
}
