/*
 * Declares, as fixed data, the stored layout of seven tables: COVITHIS, COVSITE, COVSITEH,
 * CQACCESS, CQMDATAELEMENT, CQMVALSET and CRACCESS. Each class builds, in its constructor, a
 * column list, then an index list, then a table header that refers to both lists. GetTableDefn
 * returns that header. No state is shared between classes, and each instance holds its own lists.
 * Every layout follows one packing rule: a column takes lMaxLen bytes and is followed by a 2-byte
 * gap, so lRecSize is the last column's lEndPos plus 2.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Layout of COVITHIS, the largest table here, with 35 columns and 3 indexes; the other classes
    /// repeat its shape with fewer columns and a single index.
    /// </summary>
    public class COVITHIS
    {
        /// <summary>
        /// Column descriptors in siColId order. Index entries refer to columns by these one-based
        /// ids, not by list position, so renumbering a column here must be matched in every
        /// siColIdxId array.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> COVITHIS_col { get; set; }
        /// <summary>
        /// Index descriptors; their list position, not siIdxId, is what the header's siPrimaryIdx
        /// counts.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> COVITHIS_idx { get; set; }
        /// <summary>
        /// Header set at the end of the constructor, after both lists exist; its pColumn and pIndex
        /// are assigned from the two properties above.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl COVITHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever COVITHIS_tab holds at call time. The constructor sets it, but its
        /// setter is public, so a caller may have replaced it since.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return COVITHIS_tab;
        }

        /// <summary>
        /// The order of steps matters: columns first, then indexes, then the header. The header
        /// reads both properties when it is built, so building it earlier would leave pColumn and
        /// pIndex null.
        /// </summary>
        public COVITHIS()
        {
            // Type 2 columns always get lMaxLen 8 whatever their lPrec (0, 5 or 10); for example,
            // CovItHis spans 0..8 and the 2-byte gap puts Coverage at 10. Type 96 columns get
            // lPrec+1: Description, with lPrec 30, has lMaxLen 31, spans 30..61, and Category
            // starts at 63. Changing any width means shifting every later lBegPos and lEndPos and
            // also lRecSize.
            COVITHIS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol(){siColId=1,szName="CovItHis",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=2,szName="Coverage",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=3,szName="Item",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=4,szName="Description",siType=96,lPrec=30,lBegPos=30,lEndPos=61,lMaxLen=31},
                new dbCheckShared.stHdrOO4Ocol(){siColId=5,szName="Category",siType=96,lPrec=6,lBegPos=63,lEndPos=70,lMaxLen=7},
                new dbCheckShared.stHdrOO4Ocol(){siColId=6,szName="FromProcedure",siType=96,lPrec=7,lBegPos=72,lEndPos=80,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=7,szName="ToProcedure",siType=96,lPrec=7,lBegPos=82,lEndPos=90,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=8,szName="Percent",siType=2,lPrec=0,lBegPos=92,lEndPos=100,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=9,szName="Frequency",siType=2,lPrec=10,lBegPos=102,lEndPos=110,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=10,szName="FrequencyFlag",siType=2,lPrec=5,lBegPos=112,lEndPos=120,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=11,szName="Times",siType=2,lPrec=10,lBegPos=122,lEndPos=130,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=12,szName="CoverIt",siType=2,lPrec=10,lBegPos=132,lEndPos=140,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=13,szName="HasCatLimit",siType=2,lPrec=5,lBegPos=142,lEndPos=150,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=14,szName="CatLimit",siType=2,lPrec=0,lBegPos=152,lEndPos=160,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=15,szName="CatPeriod",siType=2,lPrec=10,lBegPos=162,lEndPos=170,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=16,szName="CatFrequency",siType=2,lPrec=5,lBegPos=172,lEndPos=180,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=17,szName="HasItemLimit",siType=2,lPrec=5,lBegPos=182,lEndPos=190,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=18,szName="ItemLimit",siType=2,lPrec=0,lBegPos=192,lEndPos=200,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=19,szName="ItemPeriod",siType=2,lPrec=10,lBegPos=202,lEndPos=210,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=20,szName="ItemFrequency",siType=2,lPrec=5,lBegPos=212,lEndPos=220,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=21,szName="CatDeduct",siType=2,lPrec=0,lBegPos=222,lEndPos=230,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=22,szName="CatAffectFamily",siType=2,lPrec=5,lBegPos=232,lEndPos=240,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=23,szName="HasCategory",siType=2,lPrec=5,lBegPos=242,lEndPos=250,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=24,szName="Audit",siType=2,lPrec=10,lBegPos=252,lEndPos=260,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=25,szName="ItemDeduct",siType=2,lPrec=0,lBegPos=262,lEndPos=270,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=26,szName="ItemAffectFamily",siType=2,lPrec=5,lBegPos=272,lEndPos=280,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=27,szName="ItemPtChg",siType=2,lPrec=0,lBegPos=282,lEndPos=290,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=28,szName="LimitOnPatient",siType=2,lPrec=5,lBegPos=292,lEndPos=300,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=29,szName="AgeRules",siType=2,lPrec=5,lBegPos=302,lEndPos=310,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=30,szName="AgeFrom",siType=2,lPrec=5,lBegPos=312,lEndPos=320,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=31,szName="AgeTo",siType=2,lPrec=5,lBegPos=322,lEndPos=330,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=32,szName="SiteRules",siType=2,lPrec=5,lBegPos=332,lEndPos=340,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=33,szName="CatLimitChildOnly",siType=2,lPrec=5,lBegPos=342,lEndPos=350,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=34,szName="HasCatFamilyLimit",siType=2,lPrec=5,lBegPos=352,lEndPos=360,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=35,szName="CatFamilyLimit",siType=2,lPrec=0,lBegPos=362,lEndPos=370,lMaxLen=8}
            };

            // Entries are added in siIdxId order 1, 2, 3. Inserting an entry before the primary
            // one would shift its list position and make siPrimaryIdx point at the wrong index.
            List<dbCheckShared.stHdrOO4Oindex> lstIdx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Non-unique two-part key over Coverage (id 2) then Item (id 3); lKeyLen 20 is their
            // two lPrec values, 10+10.
            lstIdx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "COVITHIS",
                siIdxId = 1,
                szName = "COVITHIS_COVERAGEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });
            // Non-unique single-column key on CoverIt (id 12), whose lPrec 10 gives lKeyLen 10.
            lstIdx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "COVITHIS",
                siIdxId = 2,
                szName = "COVITHIS_COVERIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 12 }
            });
            // Primary, unique key on CovItHis (id 1). As the third entry it has siIdxId 3 but
            // zero-based position 2, which is the value the header's siPrimaryIdx uses.
            lstIdx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "COVITHIS",
                siIdxId = 3,
                szName = "COVITHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Assigned before the header below reads it into pIndex.
            COVITHIS_idx = lstIdx;

            // siNumCol 35 and siNumIdx 3 repeat the list counts and must be kept in step by hand.
            // lRecSize 372 is CatFamilyLimit's lEndPos 370 plus the 2-byte gap.
            COVITHIS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "COVITHIS",
                siNumCol = 35,
                lRecSize = 372,
                lBufSize = 562,
                pColumn = COVITHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = COVITHIS_idx
            };
        }
    }

    /// <summary>
    /// Layout of COVSITE: three columns and one composite primary key.
    /// </summary>
    public class COVSITE
    {
        public List<dbCheckShared.stHdrOO4Ocol> COVSITE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> COVSITE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl COVSITE_tab { get; set; }

        /// <summary>
        /// Returns the header held in COVSITE_tab, which the constructor builds last.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return COVSITE_tab;
        }

        public COVSITE()
        {
            // CoverIt (type 2) spans 0..8. Site (type 1, lPrec 3) gets lMaxLen 4 and spans 10..14.
            // Audit starts at 16 after the gap and ends at 24.
            COVSITE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol(){siColId=1,szName="CoverIt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=2,szName="Site",siType=1,lPrec=3,lBegPos=10,lEndPos=14,lMaxLen=4},
                new dbCheckShared.stHdrOO4Ocol(){siColId=3,szName="Audit",siType=2,lPrec=10,lBegPos=16,lEndPos=24,lMaxLen=8}
            };
            // Only one index, so its list position is 0.
            List<dbCheckShared.stHdrOO4Oindex> lstIdx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Primary, unique key over CoverIt then Site (ids 1, 2), so each CoverIt/Site pair may
            // occur only once.
            lstIdx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "COVSITE",
                siIdxId = 1,
                szName = "CONVSITE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 16,
                siColIdxId = new short[] { 1, 2 }
            });
            COVSITE_idx = lstIdx;
            // lRecSize 26 is Audit's lEndPos 24 plus 2. siPrimaryIdx 0 is the position of the
            // single index.
            COVSITE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "COVSITE",
                siNumCol = 3,
                lRecSize = 26,
                lBufSize = 34,
                pColumn = COVSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVSITE_idx
            };
        }
    }

    /// <summary>
    /// Layout of COVSITEH. It matches COVSITE except for a leading CovSiteH id column, which shifts
    /// every other column 10 bytes later.
    /// </summary>
    public class COVSITEH
    {
        public List<dbCheckShared.stHdrOO4Ocol> COVSITEH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> COVSITEH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl COVSITEH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return COVSITEH_tab;
        }

        /// <summary>
        /// Same build order as the other classes, since the header reads both lists.
        /// </summary>
        public COVSITEH()
        {
            // CoverIt spans 10..18, Site 20..24 and Audit 26..34, each exactly 10 bytes past its
            // COVSITE position because of the 8-byte CovSiteH column plus its gap.
            COVSITEH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol(){siColId=1,szName="CovSiteH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=2,szName="CoverIt",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=3,szName="Site",siType=1,lPrec=3,lBegPos=20,lEndPos=24,lMaxLen=4},
                new dbCheckShared.stHdrOO4Ocol(){siColId=4,szName="Audit",siType=2,lPrec=10,lBegPos=26,lEndPos=34,lMaxLen=8}
            };
            List<dbCheckShared.stHdrOO4Oindex> lstIdx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Keyed only on CovSiteH (id 1). Unlike COVSITE, this index does not force
            // CoverIt/Site pairs to be unique, so the same pair can appear in many rows.
            lstIdx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "COVSITEH",
                siIdxId = 1,
                szName = "COVSITEH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            COVSITEH_idx = lstIdx;
            // lRecSize 36 is Audit's lEndPos 34 plus 2.
            COVSITEH_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "COVSITEH",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 50,
                pColumn = COVSITEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVSITEH_idx
            };
        }
    }

    /// <summary>
    /// Layout of CQACCESS: four type 2 columns and one three-part primary key.
    /// </summary>
    public class CQACCESS
    {
        public List<dbCheckShared.stHdrOO4Ocol> CQACCESS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CQACCESS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CQACCESS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CQACCESS_tab;
        }

        public CQACCESS()
        {
            // All four columns are type 2, so each spans 8 bytes, starting at 0, 10, 20 and 30.
            CQACCESS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol(){siColId=1,szName="CustQry",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=3,szName="UserId",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=4,szName="Access",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8}
            };
            List<dbCheckShared.stHdrOO4Oindex> lstIdx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Primary, unique key over CustQry, SLevel and UserId (ids 1 to 3); lKeyLen 30 is
            // three lPrec values of 10. Access (id 4) is outside the key, so each combination
            // holds a single Access value.
            lstIdx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "CQACCESS",
                siIdxId = 1,
                szName = "CQACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            CQACCESS_idx = lstIdx;
            // lRecSize 40 is Access's lEndPos 38 plus 2.
            CQACCESS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CQACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = CQACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQACCESS_idx
            };
        }
    }

    /// <summary>
    /// Layout of CQMDATAELEMENT: three type 1 text columns and one two-part index.
    /// </summary>
    public class CQMDATAELEMENT
    {
        public List<dbCheckShared.stHdrOO4Ocol> CQMDATAELEMENT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CQMDATAELEMENT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CQMDATAELEMENT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CQMDATAELEMENT_tab;
        }

        public CQMDATAELEMENT()
        {
            // Each width is lPrec+1. CQMId (10 to 11) spans 0..11, UID (100 to 101) spans 13..114,
            // and UIDDescription (4000 to 4001) spans 116..4117, which makes up almost all of the
            // record.
            CQMDATAELEMENT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol(){siColId=1,szName="CQMId",siType=1,lPrec=10,lBegPos=0,lEndPos=11,lMaxLen=11},
                new dbCheckShared.stHdrOO4Ocol(){siColId=2,szName="UID",siType=1,lPrec=100,lBegPos=13,lEndPos=114,lMaxLen=101},
                new dbCheckShared.stHdrOO4Ocol(){siColId=3,szName="UIDDescription",siType=1,lPrec=4000,lBegPos=116,lEndPos=4117,lMaxLen=4001}
            };
            List<dbCheckShared.stHdrOO4Oindex> lstIdx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Two-part index over CQMId then UID (ids 1, 2), with siPrimary and siUnique both 0.
            lstIdx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "CQMDATAELEMENT",
                siIdxId = 1,
                szName = "CQMDATAELEMENT_PK",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 116,
                siColIdxId = new short[] { 1, 2 }
            });
            CQMDATAELEMENT_idx = lstIdx;
            // lRecSize 4119 is UIDDescription's lEndPos 4117 plus 2. siPrimaryIdx 0 is the list
            // position of the only index.
            CQMDATAELEMENT_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CQMDATAELEMENT",
                siNumCol = 3,
                lRecSize = 4119,
                lBufSize = 4122,
                pColumn = CQMDATAELEMENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMDATAELEMENT_idx
            };
        }
    }

    /// <summary>
    /// Layout of CQMVALSET, which mixes type 96, type 1 and type 2 columns.
    /// </summary>
    public class CQMVALSET
    {
        public List<dbCheckShared.stHdrOO4Ocol> CQMVALSET_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CQMVALSET_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CQMVALSET_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CQMVALSET_tab;
        }

        public CQMVALSET()
        {
            // CQM (type 96, lPrec 3) takes 4 bytes at 0..4, so NQF starts at 6. Title (type 1,
            // lPrec 255) takes 256 bytes at 41..297. Version is type 2 and gets the fixed 8 bytes
            // at 377..385.
            CQMVALSET_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol(){siColId=1,szName="CQM",siType=96,lPrec=3,lBegPos=0,lEndPos=4,lMaxLen=4},
                new dbCheckShared.stHdrOO4Ocol(){siColId=2,szName="NQF",siType=1,lPrec=32,lBegPos=6,lEndPos=39,lMaxLen=33},
                new dbCheckShared.stHdrOO4Ocol(){siColId=3,szName="Title",siType=1,lPrec=255,lBegPos=41,lEndPos=297,lMaxLen=256},
                new dbCheckShared.stHdrOO4Ocol(){siColId=4,szName="NeutralId",siType=96,lPrec=36,lBegPos=299,lEndPos=336,lMaxLen=37},
                new dbCheckShared.stHdrOO4Ocol(){siColId=5,szName="SpecificId",siType=96,lPrec=36,lBegPos=338,lEndPos=375,lMaxLen=37},
                new dbCheckShared.stHdrOO4Ocol(){siColId=6,szName="Version",siType=2,lPrec=5,lBegPos=377,lEndPos=385,lMaxLen=8}
            };
            List<dbCheckShared.stHdrOO4Oindex> lstIdx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Primary, unique key on CQM alone (id 1).
            lstIdx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "CQMVALSET",
                siIdxId = 1,
                szName = "CQMVALSET_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 6,
                siColIdxId = new short[] { 1 }
            });
            CQMVALSET_idx = lstIdx;
            // lRecSize 387 is Version's lEndPos 385 plus 2. siNumCol 6 matches the column list.
            CQMVALSET_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CQMVALSET",
                siNumCol = 6,
                lRecSize = 387,
                lBufSize = 394,
                pColumn = CQMVALSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMVALSET_idx
            };
        }
    }

    /// <summary>
    /// Layout of CRACCESS: eight type 2 columns and one three-part primary key.
    /// </summary>
    public class CRACCESS
    {
        public List<dbCheckShared.stHdrOO4Ocol> CRACCESS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CRACCESS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CRACCESS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CRACCESS_tab;
        }

        public CRACCESS()
        {
            // All columns are type 2, so they sit at 10-byte steps from 0 to 70. UserId comes last
            // in the list, with id 8.
            CRACCESS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol(){siColId=1,szName="CustRpt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=3,szName="Access",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=4,szName="DisablePrint",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=5,szName="DisableExport",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=6,szName="IsDefault",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=7,szName="DisableAttach",siType=2,lPrec=5,lBegPos=60,lEndPos=68,lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol(){siColId=8,szName="UserId",siType=2,lPrec=10,lBegPos=70,lEndPos=78,lMaxLen=8}
            };
            List<dbCheckShared.stHdrOO4Oindex> lstIdx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key ids {1, 2, 8} are CustRpt, SLevel and UserId. Key order follows this array, not
            // column order, so UserId is the third key part although it is the eighth column.
            // lKeyLen 30 is 3 × 10.
            lstIdx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "CRACCESS",
                siIdxId = 1,
                szName = "CRACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 8 }
            });
            CRACCESS_idx = lstIdx;
            // lRecSize 80 is UserId's lEndPos 78 plus 2. siNumCol 8 and siNumIdx 1 must match the
            // two lists if either changes.
            CRACCESS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CRACCESS",
                siNumCol = 8,
                lRecSize = 80,
                lBufSize = 122,
                pColumn = CRACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRACCESS_idx
            };
        }
    }
}
