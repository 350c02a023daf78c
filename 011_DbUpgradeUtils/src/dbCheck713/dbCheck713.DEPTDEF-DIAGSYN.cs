/*
 * Builds fixed, in-memory schema descriptions for nine tables, one class per table, each following
 * the same pattern. A class's constructor fills its column list, then its index list, then a table
 * header that takes both lists plus counts and sizes. GetTableDefn just returns that header, so
 * callers only construct the class and call it. The numbers follow rules that hold in every class
 * here: columns sit back to back with a gap of two positions, record size is the last end position
 * plus two, and each key length is the sum of its columns' lengths plus two apiece. Classes share
 * no state.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Describes the DEPTDEF table: five columns and one primary index on the first four of them.
    /// </summary>
    public class DEPTDEF
    {
        /// <summary>
        /// Column descriptors in siColId order; each lMaxLen equals lEndPos minus lBegPos, and each
        /// next lBegPos is the previous lEndPos plus 2.
        /// </summary>
        public List<stHdrOO4Ocol> DEPTDEF_col { get; set; }
        /// <summary>
        /// Index descriptors; an index names its columns through siColId values, which start at 1,
        /// not through list positions.
        /// </summary>
        public List<stHdrOO4Oindex> DEPTDEF_idx { get; set; }
        /// <summary>
        /// Header built last in the constructor from the two lists above; setting DEPTDEF_col or
        /// DEPTDEF_idx afterwards does not rebuild it.
        /// </summary>
        public stHdrOO4Otbl DEPTDEF_tab { get; set; }

        /// <summary>
        /// Returns the header as built by the constructor, or whatever was later assigned to
        /// DEPTDEF_tab; nothing is recomputed here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPTDEF_tab;
        }

        public DEPTDEF()
        {
            // In every class here, type 2 columns take 8 positions whatever lPrec says, while type
            // 96 and type 1 columns take lPrec plus 1; for example Department has lPrec 6 and
            // lMaxLen 7, spanning 0 to 7.
            DEPTDEF_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol { siColId=1, szName="Department", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
        new stHdrOO4Ocol { siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=3, szName="Condition", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=4, szName="Criteria1", siType=1, lPrec=15, lBegPos=29, lEndPos=45, lMaxLen=16 },
        new stHdrOO4Ocol { siColId=5, szName="Criteria2", siType=1, lPrec=15, lBegPos=47, lEndPos=63, lMaxLen=16 }
            };
            // Key length 47 is the four key columns' lengths 7 + 8 + 8 + 16 = 39 plus 2 for each
            // of the four fields; siFldsInKey must match the length of the siColIdxId array.
            DEPTDEF_idx = new List<stHdrOO4Oindex>()
     {
        new stHdrOO4Oindex { szTableName="DEPTDEF", siIdxId=1, szName="DEPTDEF_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=4, lKeyLen=47,
        siColIdxId = new short[] {1,2,3,4 } }
     };
            // siNumCol and siNumIdx repeat the list counts and must be kept in step when columns
            // or indexes change; lRecSize 65 is the last column's lEndPos 63 plus 2, and
            // siPrimaryIdx 0 is the primary index's position in pIndex, counted from 0.
            DEPTDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "DEPTDEF",
                siNumCol = 5,
                lRecSize = 65,
                lBufSize = 82,
                pColumn = DEPTDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPTDEF_idx
            };
        }
    }
    public class DEPTTX
    {
        public List<stHdrOO4Ocol> DEPTTX_col { get; set; }
        public List<stHdrOO4Oindex> DEPTTX_idx { get; set; }
        public stHdrOO4Otbl DEPTTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPTTX_tab;
        }

        public DEPTTX()
        {
            // Department keeps the same type and length 7 as in DEPTDEF, but starts at 10 because
            // Batch comes first.
            DEPTTX_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol { siColId=1, szName="Batch", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=2, szName="Department", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7 },
        new stHdrOO4Ocol { siColId=3, szName="HistoryLast", siType=2, lPrec=10, lBegPos=19, lEndPos=27, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=4, szName="InDeptLast", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=5, szName="HistoryPrior", siType=2, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=6, szName="InDeptPrior", siType=2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8 }
            };
            // Key 29 is Batch 8 + Department 7 + HistoryLast 8 = 23, plus 2 for each of the three
            // fields.
            DEPTTX_idx = new List<stHdrOO4Oindex>()
     {
        new stHdrOO4Oindex { szTableName="DEPTTX", siIdxId=1, szName="DEPTTX_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=29,
        siColIdxId = new short[] {1,2,3 } }
     };
            // lRecSize 59 is InDeptPrior's lEndPos 57 plus 2.
            DEPTTX_tab = new stHdrOO4Otbl
            {
                szTableName = "DEPTTX",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = DEPTTX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPTTX_idx
            };
        }
    }
    public class DETAIL2
    {
        public List<stHdrOO4Ocol> DETAIL2_col { get; set; }
        public List<stHdrOO4Oindex> DETAIL2_idx { get; set; }
        public stHdrOO4Otbl DETAIL2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DETAIL2_tab;
        }

        public DETAIL2()
        {
            // COLOR, type 113, does not follow the lPrec-plus-1 pattern: lPrec is 1 yet it spans
            // 40 to 524, so 484 positions, which pushes User to start at 526.
            DETAIL2_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol { siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=2, szName="PId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=3, szName="Site", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=4, szName="ModifiedDateTime", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=5, szName="COLOR", siType=113, lPrec=1, lBegPos=40, lEndPos=524, lMaxLen=484 },
        new stHdrOO4Ocol { siColId=6, szName="User", siType=2, lPrec=10, lBegPos=526, lEndPos=534, lMaxLen=8 }
            };
            // The non-primary index is listed first, so the primary one sits at position 1;
            // DETAIL2_PId keys PId, Site and ModifiedDateTime for 3 × 8 + 3 × 2 = 30.
            DETAIL2_idx = new List<stHdrOO4Oindex>()
     {
        new stHdrOO4Oindex { szTableName="DETAIL2", siIdxId=1, szName="DETAIL2_PId", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30,
        siColIdxId = new short[] {2,3,4 } },
        new stHdrOO4Oindex { szTableName="DETAIL2", siIdxId=2, szName="DETAIL2_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
        siColIdxId = new short[] {1 } }
     };
            // siPrimaryIdx 1 points at DETAIL2_PRIMARY, the second entry of pIndex; reordering the
            // index list means changing this value too.
            DETAIL2_tab = new stHdrOO4Otbl
            {
                szTableName = "DETAIL2",
                siNumCol = 6,
                lRecSize = 536,
                lBufSize = 562,
                pColumn = DETAIL2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DETAIL2_idx
            };
        }
    }
    public class DIAGCAT
    {
        public List<stHdrOO4Ocol> DIAGCAT_col { get; set; }
        public List<stHdrOO4Oindex> DIAGCAT_idx { get; set; }
        public stHdrOO4Otbl DIAGCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCAT_tab;
        }

        public DIAGCAT()
        {
            DIAGCAT_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol { siColId=1, szName="DiagCat", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
        new stHdrOO4Ocol { siColId=2, szName="Parent", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7 },
        new stHdrOO4Ocol { siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=18, lEndPos=26, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=4, szName="Description", siType=1, lPrec=30, lBegPos=28, lEndPos=59, lMaxLen=31 },
        new stHdrOO4Ocol { siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=61, lEndPos=69, lMaxLen=8 }
            };
            // Both indexes cover a single column of length 7, so each key is 7 + 2 = 9; the
            // primary index again comes second.
            DIAGCAT_idx = new List<stHdrOO4Oindex>()
     {
        new stHdrOO4Oindex { szTableName="DIAGCAT", siIdxId=1, szName="DIAGCAT_PARENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=9,
        siColIdxId = new short[] {2 } },
        new stHdrOO4Oindex { szTableName="DIAGCAT", siIdxId=2, szName="DIAGCAT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9,
        siColIdxId = new short[] {1 } }
     };
            // lRecSize 71 is Inactive's lEndPos 69 plus 2, and siPrimaryIdx 1 selects
            // DIAGCAT_PRIMARY.
            DIAGCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGCAT",
                siNumCol = 5,
                lRecSize = 71,
                lBufSize = 82,
                pColumn = DIAGCAT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGCAT_idx
            };
        }
    }
    public class DIAGCODE
    {
        public List<stHdrOO4Ocol> DIAGCODE_col { get; set; }
        public List<stHdrOO4Oindex> DIAGCODE_idx { get; set; }
        public stHdrOO4Otbl DIAGCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGCODE_tab;
        }

        public DIAGCODE()
        {
            // Note, type 1 with lPrec 4000, takes 4001 positions from 149 to 4150, which makes
            // this the largest record in the file.
            DIAGCODE_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol { siColId=1, szName="DiagCode", siType=96, lPrec=8, lBegPos=0, lEndPos=9, lMaxLen=9 },
        new stHdrOO4Ocol { siColId=2, szName="DiagCat", siType=96, lPrec=6, lBegPos=11, lEndPos=18, lMaxLen=7 },
        new stHdrOO4Ocol { siColId=3, szName="Description", siType=1, lPrec=60, lBegPos=20, lEndPos=81, lMaxLen=61 },
        new stHdrOO4Ocol { siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=5, szName="DiagNo", siType=96, lPrec=10, lBegPos=93, lEndPos=104, lMaxLen=11 },
        new stHdrOO4Ocol { siColId=6, szName="ICDType", siType=2, lPrec=5, lBegPos=106, lEndPos=114, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=7, szName="ShortDesc", siType=1, lPrec=20, lBegPos=116, lEndPos=137, lMaxLen=21 },
        new stHdrOO4Ocol { siColId=8, szName="Rank", siType=2, lPrec=5, lBegPos=139, lEndPos=147, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=9, szName="Note", siType=1, lPrec=4000, lBegPos=149, lEndPos=4150, lMaxLen=4001 }
            };
            // The primary key on DiagCode is 9 + 2 = 11, the DiagCat key 7 + 2 = 9.
            DIAGCODE_idx = new List<stHdrOO4Oindex>()
     {
        new stHdrOO4Oindex { szTableName="DIAGCODE", siIdxId=1, szName="DIAGCODE_DIAGCAT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=9,
        siColIdxId = new short[] {2 } },
        new stHdrOO4Oindex { szTableName="DIAGCODE", siIdxId=2, szName="DIAGCODE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=11,
        siColIdxId = new short[] {1 } }
     };
            // lRecSize 4152 follows from Note's lEndPos 4150 plus 2; siPrimaryIdx 1 selects
            // DIAGCODE_PRIMARY.
            DIAGCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGCODE",
                siNumCol = 9,
                lRecSize = 4152,
                lBufSize = 4182,
                pColumn = DIAGCODE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGCODE_idx
            };
        }
    }
    public class DIAGNO
    {
        public List<stHdrOO4Ocol> DIAGNO_col { get; set; }
        public List<stHdrOO4Oindex> DIAGNO_idx { get; set; }
        public stHdrOO4Otbl DIAGNO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNO_tab;
        }

        public DIAGNO()
        {
            DIAGNO_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol { siColId=1, szName="Code", siType=96, lPrec=10, lBegPos=0, lEndPos=11, lMaxLen=11 },
        new stHdrOO4Ocol { siColId=2, szName="Description", siType=1, lPrec=80, lBegPos=13, lEndPos=94, lMaxLen=81 },
        new stHdrOO4Ocol { siColId=3, szName="ICDType", siType=2, lPrec=5, lBegPos=96, lEndPos=104, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=4, szName="MapCode", siType=96, lPrec=10, lBegPos=106, lEndPos=117, lMaxLen=11 },
        new stHdrOO4Ocol { siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=119, lEndPos=127, lMaxLen=8 }
            };
            // The primary key skips column 2: it joins Code (11) and ICDType (8), giving 11 + 8 +
            // 2 × 2 = 23, so key columns need not be adjacent in the record.
            DIAGNO_idx = new List<stHdrOO4Oindex>()
     {
        new stHdrOO4Oindex { szTableName="DIAGNO", siIdxId=1, szName="DIAGNO_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=23,
        siColIdxId = new short[] {1,3 } }
     };
            // With one index, siPrimaryIdx is 0; lRecSize 129 is Inactive's lEndPos 127 plus 2.
            DIAGNO_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGNO",
                siNumCol = 5,
                lRecSize = 129,
                lBufSize = 146,
                pColumn = DIAGNO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGNO_idx
            };
        }
    }
    public class DIAGNOSE
    {
        public List<stHdrOO4Ocol> DIAGNOSE_col { get; set; }
        public List<stHdrOO4Oindex> DIAGNOSE_idx { get; set; }
        public stHdrOO4Otbl DIAGNOSE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNOSE_tab;
        }

        public DIAGNOSE()
        {
            // Diag_Desc is type 96 with lPrec 255, so it takes 256 positions from 30 to 286, and
            // DiagCode then starts at 288.
            DIAGNOSE_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol { siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=2, szName="Complaint", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=3, szName="LineNum", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
        new stHdrOO4Ocol { siColId=4, szName="Diag_Desc", siType=96, lPrec=255, lBegPos=30, lEndPos=286, lMaxLen=256 },
        new stHdrOO4Ocol { siColId=5, szName="DiagCode", siType=96, lPrec=8, lBegPos=288, lEndPos=297, lMaxLen=9 }
            };
            // Complaint and Auto are both type 2 columns of length 8, so each single-column key is
            // 8 + 2 = 10.
            DIAGNOSE_idx = new List<stHdrOO4Oindex>()
     {
        new stHdrOO4Oindex { szTableName="DIAGNOSE", siIdxId=1, szName="DIAGNOSE_COMPLAINT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,
        siColIdxId = new short[] {2 } },
        new stHdrOO4Oindex { szTableName="DIAGNOSE", siIdxId=2, szName="DIAGNOSE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
        siColIdxId = new short[] {1 } }
     };
            // siPrimaryIdx 1 matches DIAGNOSE_PRIMARY being listed second; lRecSize 299 is
            // DiagCode's lEndPos 297 plus 2.
            DIAGNOSE_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGNOSE",
                siNumCol = 5,
                lRecSize = 299,
                lBufSize = 314,
                pColumn = DIAGNOSE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGNOSE_idx
            };
        }
    }
    public class DIAGPROC
    {
        public List<stHdrOO4Ocol> DIAGPROC_col { get; set; }
        public List<stHdrOO4Oindex> DIAGPROC_idx { get; set; }
        public stHdrOO4Otbl DIAGPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGPROC_tab;
        }

        public DIAGPROC()
        {
            DIAGPROC_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol { siColId=1, szName="DiagCode", siType=96, lPrec=8, lBegPos=0, lEndPos=9, lMaxLen=9 },
        new stHdrOO4Ocol { siColId=2, szName="Procedure", siType=96, lPrec=7, lBegPos=11, lEndPos=19, lMaxLen=8 }
            };
            // The primary key spans the whole record: DiagCode 9 + Procedure 8 + 2 × 2 = 21, the
            // same as lRecSize.
            DIAGPROC_idx = new List<stHdrOO4Oindex>()
     {
        new stHdrOO4Oindex { szTableName="DIAGPROC", siIdxId=1, szName="DIAGPROC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=21,
        siColIdxId = new short[] {1,2 } }
     };
            DIAGPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGPROC",
                siNumCol = 2,
                lRecSize = 21,
                lBufSize = 26,
                pColumn = DIAGPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGPROC_idx
            };
        }
    }
    public class DIAGSYN
    {
        public List<stHdrOO4Ocol> DIAGSYN_col { get; set; }
        public List<stHdrOO4Oindex> DIAGSYN_idx { get; set; }
        public stHdrOO4Otbl DIAGSYN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGSYN_tab;
        }

        public DIAGSYN()
        {
            DIAGSYN_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol { siColId=1, szName="DiagCode", siType=96, lPrec=8, lBegPos=0, lEndPos=9, lMaxLen=9 },
        new stHdrOO4Ocol { siColId=2, szName="Synonym", siType=1, lPrec=100, lBegPos=11, lEndPos=112, lMaxLen=101 }
            };
            // As in DIAGPROC, the key covers both columns and equals lRecSize: 9 + 101 + 2 × 2 =
            // 114.
            DIAGSYN_idx = new List<stHdrOO4Oindex>()
     {
        new stHdrOO4Oindex { szTableName="DIAGSYN", siIdxId=1, szName="DIAGSYN_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=114,
        siColIdxId = new short[] {1,2 } }
     };
            // lRecSize 114 is Synonym's lEndPos 112 plus 2, and the single index gives
            // siPrimaryIdx 0.
            DIAGSYN_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGSYN",
                siNumCol = 2,
                lRecSize = 114,
                lBufSize = 118,
                pColumn = DIAGSYN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGSYN_idx
            };
        }
    }
}
