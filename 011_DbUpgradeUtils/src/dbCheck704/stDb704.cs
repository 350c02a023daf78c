/*
 * Builds fixed, in-memory definitions of five tables, each as a column list, an index list and a
 * table header, using the shared stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl types. Each class
 * fills its columns, then its indexes, then the header that points back to both lists, all in its
 * constructor, so a new instance is complete and GetTableDefn only hands back the header. The
 * columns lay out one record as consecutive byte slots. Each column starts two bytes past the
 * previous column's end, and the record size is the last column's end plus two. siPrimaryIdx in
 * each header is the zero-based position of the primary index in that table's index list.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// The constructor builds all three parts, so the properties are filled as soon as an instance
    /// exists.
    /// </summary>
    public class DTXAPPID
    {
        /// <summary>
        /// Entries are in siColId order; siColIdxId values in the index entries match these siColId
        /// numbers, as DTXPLAN_GTXPLANID's {21} names GtxPlanId.
        /// </summary>
        public List<stHdrOO4Ocol> DTXAPPID_col { get; set; }
        public List<stHdrOO4Oindex> DTXAPPID_idx { get; set; }
        /// <summary>
        /// Its pColumn and pIndex hold the same list objects as DTXAPPID_col and DTXAPPID_idx, so
        /// changes made inside those lists show through it, but assigning a new list to either
        /// property does not.
        /// </summary>
        public stHdrOO4Otbl DTXAPPID_tab { get; set; }
        /// <summary>
        /// Returns the header as it stands; nothing is rebuilt, so every call on one instance gives
        /// the same object unless DTXAPPID_tab has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return DTXAPPID_tab;
        }
        public DTXAPPID() {
// Each column runs from lBegPos to lEndPos, with lEndPos = lBegPos + lMaxLen, and the next column
// begins two bytes later: Option runs 0 to 8, so ConsultantId starts at 10.
DTXAPPID_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="Option",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="ConsultantId",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId=3,szName="ConsultantType",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="ApproveDate",siType=12,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8},
new stHdrOO4Ocol{siColId=5,szName="Approved",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8}, };
List<stHdrOO4Oindex> tmp1=new List<stHdrOO4Oindex>();
// Two-column primary key, siColIdxId {1,3} naming Option and ConsultantType; siFldsInKey equals
// the array length.
tmp1.Add(new stHdrOO4Oindex{szTableName="DTXAPPID",siIdxId=1,szName="DTXAPPID_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{1,3,} });
DTXAPPID_idx = tmp1;
// Built after the lists because the initializer reads their current references; if it were placed
// earlier, pColumn and pIndex would be null. lRecSize 50 is Approved's lEndPos 48 plus the usual
// two, and siPrimaryIdx 0 is DTXAPPID_PRIMARY's slot in the list.
DTXAPPID_tab = new stHdrOO4Otbl{szTableName="DTXAPPID",siNumCol=5,lRecSize=50,lBufSize=74,pColumn=DTXAPPID_col,siNumIdx=1,siPrimaryIdx=0,pIndex=DTXAPPID_idx};

        }
    }
    public class DTXOPT
    {
        public List<stHdrOO4Ocol> DTXOPT_col { get; set; }
        public List<stHdrOO4Oindex> DTXOPT_idx { get; set; }
        public stHdrOO4Otbl DTXOPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return DTXOPT_tab;
        }
        public DTXOPT() {
// Description shows how the siType 1 columns are sized: lPrec 60 gives lMaxLen 61, so it ends at
// 90 + 61 = 151 and AppNA begins at 153.
DTXOPT_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="Option",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="Complaint",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId=3,szName="Consultant",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="Instructor",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
new stHdrOO4Ocol{siColId=5,szName="Cost",siType=2,lPrec=0,lBegPos=40,lEndPos=48,lMaxLen=8},
new stHdrOO4Ocol{siColId=6,szName="Date",siType=12,lPrec=1,lBegPos=50,lEndPos=58,lMaxLen=8},
new stHdrOO4Ocol{siColId=7,szName="InsCost",siType=2,lPrec=0,lBegPos=60,lEndPos=68,lMaxLen=8},
new stHdrOO4Ocol{siColId=8,szName="InstructorId",siType=2,lPrec=10,lBegPos=70,lEndPos=78,lMaxLen=8},
new stHdrOO4Ocol{siColId=9,szName="InstructorApproveDate",siType=12,lPrec=1,lBegPos=80,lEndPos=88,lMaxLen=8},
new stHdrOO4Ocol{siColId=10,szName="Description",siType=1,lPrec=60,lBegPos=90,lEndPos=151,lMaxLen=61},
new stHdrOO4Ocol{siColId=11,szName="AppNA",siType=2,lPrec=5,lBegPos=153,lEndPos=161,lMaxLen=8}, };
List<stHdrOO4Oindex> tmp1=new List<stHdrOO4Oindex>();
tmp1.Add(new stHdrOO4Oindex{szTableName="DTXOPT",siIdxId=1,szName="DTXOPT_COMPLAINT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2,} });
// The primary index is listed second, after DTXOPT_COMPLAINT, which is why the header sets
// siPrimaryIdx to 1 rather than 0.
tmp1.Add(new stHdrOO4Oindex{szTableName="DTXOPT",siIdxId=2,szName="DTXOPT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1,} });
DTXOPT_idx = tmp1;
// lRecSize 163 is AppNA's lEndPos 161 plus two; siNumCol 11 and siNumIdx 2 match the list counts.
DTXOPT_tab = new stHdrOO4Otbl{szTableName="DTXOPT",siNumCol=11,lRecSize=163,lBufSize=218,pColumn=DTXOPT_col,siNumIdx=2,siPrimaryIdx=1,pIndex=DTXOPT_idx};

        }
    }
    public class DTXPLAN
    {
        public List<stHdrOO4Ocol> DTXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> DTXPLAN_idx { get; set; }
        public stHdrOO4Otbl DTXPLAN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return DTXPLAN_tab;
        }
        public DTXPLAN() {
// Text has lPrec 4000 and lMaxLen 4001, spanning 307 to 4308, which pushes every later column past
// 4300. For siType 96 columns lMaxLen is also lPrec + 1, as with Tooth (3 to 4) and Provider (10
// to 11).
DTXPLAN_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="Option",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId=3,szName="Complaint",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="Code",siType=96,lPrec=7,lBegPos=30,lEndPos=38,lMaxLen=8},
new stHdrOO4Ocol{siColId=5,szName="Tooth",siType=96,lPrec=3,lBegPos=40,lEndPos=44,lMaxLen=4},
new stHdrOO4Ocol{siColId=6,szName="Surface",siType=96,lPrec=6,lBegPos=46,lEndPos=53,lMaxLen=7},
new stHdrOO4Ocol{siColId=7,szName="Phase",siType=96,lPrec=2,lBegPos=55,lEndPos=58,lMaxLen=3},
new stHdrOO4Ocol{siColId=8,szName="Sequence",siType=96,lPrec=2,lBegPos=60,lEndPos=63,lMaxLen=3},
new stHdrOO4Ocol{siColId=9,szName="Deleted",siType=2,lPrec=5,lBegPos=65,lEndPos=73,lMaxLen=8},
new stHdrOO4Ocol{siColId=10,szName="Desc",siType=1,lPrec=60,lBegPos=75,lEndPos=136,lMaxLen=61},
new stHdrOO4Ocol{siColId=11,szName="Cost",siType=2,lPrec=0,lBegPos=138,lEndPos=146,lMaxLen=8},
new stHdrOO4Ocol{siColId=12,szName="Site2",siType=96,lPrec=3,lBegPos=148,lEndPos=152,lMaxLen=4},
new stHdrOO4Ocol{siColId=13,szName="InsCost",siType=2,lPrec=0,lBegPos=154,lEndPos=162,lMaxLen=8},
new stHdrOO4Ocol{siColId=14,szName="ConsultantType",siType=2,lPrec=5,lBegPos=164,lEndPos=172,lMaxLen=8},
new stHdrOO4Ocol{siColId=15,szName="Site1Index",siType=2,lPrec=5,lBegPos=174,lEndPos=182,lMaxLen=8},
new stHdrOO4Ocol{siColId=16,szName="Surface1",siType=2,lPrec=5,lBegPos=184,lEndPos=192,lMaxLen=8},
new stHdrOO4Ocol{siColId=17,szName="Site2Index",siType=2,lPrec=5,lBegPos=194,lEndPos=202,lMaxLen=8},
new stHdrOO4Ocol{siColId=18,szName="Surface2",siType=2,lPrec=5,lBegPos=204,lEndPos=212,lMaxLen=8},
new stHdrOO4Ocol{siColId=19,szName="Status",siType=96,lPrec=1,lBegPos=214,lEndPos=216,lMaxLen=2},
new stHdrOO4Ocol{siColId=20,szName="Treatmen2Id",siType=2,lPrec=10,lBegPos=218,lEndPos=226,lMaxLen=8},
new stHdrOO4Ocol{siColId=21,szName="GtxPlanId",siType=2,lPrec=10,lBegPos=228,lEndPos=236,lMaxLen=8},
new stHdrOO4Ocol{siColId=22,szName="Custom1",siType=96,lPrec=6,lBegPos=238,lEndPos=245,lMaxLen=7},
new stHdrOO4Ocol{siColId=23,szName="Custom2",siType=96,lPrec=6,lBegPos=247,lEndPos=254,lMaxLen=7},
new stHdrOO4Ocol{siColId=24,szName="Provider",siType=96,lPrec=10,lBegPos=256,lEndPos=267,lMaxLen=11},
new stHdrOO4Ocol{siColId=25,szName="Diagnose",siType=2,lPrec=10,lBegPos=269,lEndPos=277,lMaxLen=8},
new stHdrOO4Ocol{siColId=26,szName="Discipline",siType=96,lPrec=15,lBegPos=279,lEndPos=295,lMaxLen=16},
new stHdrOO4Ocol{siColId=27,szName="DtxType",siType=2,lPrec=5,lBegPos=297,lEndPos=305,lMaxLen=8},
new stHdrOO4Ocol{siColId=28,szName="Text",siType=1,lPrec=4000,lBegPos=307,lEndPos=4308,lMaxLen=4001},
new stHdrOO4Ocol{siColId=29,szName="Order",siType=2,lPrec=5,lBegPos=4310,lEndPos=4318,lMaxLen=8},
new stHdrOO4Ocol{siColId=30,szName="ClaimDoctor",siType=96,lPrec=10,lBegPos=4320,lEndPos=4331,lMaxLen=11},
new stHdrOO4Ocol{siColId=31,szName="HeldTotal",siType=2,lPrec=5,lBegPos=4333,lEndPos=4341,lMaxLen=8},
new stHdrOO4Ocol{siColId=32,szName="MacroSeq",siType=2,lPrec=10,lBegPos=4343,lEndPos=4351,lMaxLen=8},
new stHdrOO4Ocol{siColId=33,szName="Unit",siType=2,lPrec=0,lBegPos=4353,lEndPos=4361,lMaxLen=8}, };
// Five single-column indexes; only DTXPLAN_PRIMARY is marked primary and unique, and the other
// four have siUnique 0.
List<stHdrOO4Oindex> tmp1=new List<stHdrOO4Oindex>();
tmp1.Add(new stHdrOO4Oindex{szTableName="DTXPLAN",siIdxId=1,szName="DTXPLAN_COMPLAINT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{3,} });
tmp1.Add(new stHdrOO4Oindex{szTableName="DTXPLAN",siIdxId=2,szName="DTXPLAN_GTXPLANID",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{21,} });
tmp1.Add(new stHdrOO4Oindex{szTableName="DTXPLAN",siIdxId=3,szName="DTXPLAN_OPTION",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2,} });
// With siIdxId 4 this entry sits at position 3 of the list, matching siPrimaryIdx 3 in the header;
// inserting or reordering entries means updating that value too.
tmp1.Add(new stHdrOO4Oindex{szTableName="DTXPLAN",siIdxId=4,szName="DTXPLAN_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1,} });
tmp1.Add(new stHdrOO4Oindex{szTableName="DTXPLAN",siIdxId=5,szName="DTXPLAN_TREATME2ID",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{20,} });
DTXPLAN_idx = tmp1;
// lRecSize 4363 follows from Unit ending at 4361 plus two; siNumCol 33 and siNumIdx 5 match the
// list counts.
DTXPLAN_tab = new stHdrOO4Otbl{szTableName="DTXPLAN",siNumCol=33,lRecSize=4363,lBufSize=4490,pColumn=DTXPLAN_col,siNumIdx=5,siPrimaryIdx=3,pIndex=DTXPLAN_idx};

        }
    }
    public class EDIELIG
    {
        public List<stHdrOO4Ocol> EDIELIG_col { get; set; }
        public List<stHdrOO4Oindex> EDIELIG_idx { get; set; }
        public stHdrOO4Otbl EDIELIG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return EDIELIG_tab;
        }
        public EDIELIG() {
// CONTENT is the only siType 112 column, with lPrec 1 but lMaxLen 484, so it occupies 40 to 524
// and FileExtension begins at 526.
EDIELIG_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="EDIElig",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId=3,szName="PolIns",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="ContentType",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
new stHdrOO4Ocol{siColId=5,szName="CONTENT",siType=112,lPrec=1,lBegPos=40,lEndPos=524,lMaxLen=484},
new stHdrOO4Ocol{siColId=6,szName="FileExtension",siType=1,lPrec=32,lBegPos=526,lEndPos=559,lMaxLen=33},
new stHdrOO4Ocol{siColId=7,szName="Audit",siType=2,lPrec=10,lBegPos=561,lEndPos=569,lMaxLen=8},
new stHdrOO4Ocol{siColId=8,szName="Result",siType=2,lPrec=5,lBegPos=571,lEndPos=579,lMaxLen=8}, };
List<stHdrOO4Oindex> tmp1=new List<stHdrOO4Oindex>();
tmp1.Add(new stHdrOO4Oindex{szTableName="EDIELIG",siIdxId=1,szName="EDIELIG_PATIENT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2,} });
tmp1.Add(new stHdrOO4Oindex{szTableName="EDIELIG",siIdxId=2,szName="EDIELIG_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1,} });
// Unique index with no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is an empty
// array, so the entry names no column.
tmp1.Add(new stHdrOO4Oindex{szTableName="EDIELIG",siIdxId=3,szName="SYS_IL0000035110C00005$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0,siColIdxId=new short[]{} });
EDIELIG_idx = tmp1;
// siPrimaryIdx 1 points at EDIELIG_PRIMARY, the second entry; siNumIdx 3 also counts the index
// that has no key columns.
EDIELIG_tab = new stHdrOO4Otbl{szTableName="EDIELIG",siNumCol=8,lRecSize=581,lBufSize=618,pColumn=EDIELIG_col,siNumIdx=3,siPrimaryIdx=1,pIndex=EDIELIG_idx};

        }
    }
    public class EDIERR
    {
        public List<stHdrOO4Ocol> EDIERR_col { get; set; }
        public List<stHdrOO4Oindex> EDIERR_idx { get; set; }
        public stHdrOO4Otbl EDIERR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return EDIERR_tab;
        }
        public EDIERR() {
// Code (siType 96, lPrec 6) takes 7 bytes, 10 to 17, so Description starts at 19; both description
// columns take lPrec 100 plus one.
EDIERR_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="Type",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="Code",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
new stHdrOO4Ocol{siColId=3,szName="Description",siType=1,lPrec=100,lBegPos=19,lEndPos=120,lMaxLen=101},
new stHdrOO4Ocol{siColId=4,szName="FrenchDesc",siType=1,lPrec=100,lBegPos=122,lEndPos=223,lMaxLen=101}, };
List<stHdrOO4Oindex> tmp1=new List<stHdrOO4Oindex>();
// Composite primary key on Type and Code, siColIdxId {1,2}, with siFldsInKey 2.
tmp1.Add(new stHdrOO4Oindex{szTableName="EDIERR",siIdxId=1,szName="EDIERR_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{1,2,} });
EDIERR_idx = tmp1;
// lRecSize 225 is FrenchDesc's end 223 plus two; with a single index, siPrimaryIdx is 0.
EDIERR_tab = new stHdrOO4Otbl{szTableName="EDIERR",siNumCol=4,lRecSize=225,lBufSize=230,pColumn=EDIERR_col,siNumIdx=1,siPrimaryIdx=0,pIndex=EDIERR_idx};

        }
    }
}
