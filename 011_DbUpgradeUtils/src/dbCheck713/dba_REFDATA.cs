/*
 * Describes the layout of eight tables as hard-coded literals, one class per table. Each
 * constructor first builds that table's column list and then its index list. It then builds a
 * stHdrOO4Otbl header that holds references to both lists, and GetTableDefn returns that header.
 * The classes share no state: every instance builds its own lists. Nothing here computes or checks
 * positions, sizes or counts, so they stay consistent only if edited together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Twelve columns and two indexes; unlike most tables here, the primary index is the second
    /// entry in the index list, not the first.
    /// </summary>
    public class PERCOHIS
    {
        /// <summary>
        /// The header built in the constructor holds this same list instance through pColumn, so
        /// edits to the list show through the header; assigning a new list here later leaves the
        /// header on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PERCOHIS_col { get; set; }
        public List<stHdrOO4Oindex> PERCOHIS_idx { get; set; }
        public stHdrOO4Otbl PERCOHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever PERCOHIS_tab holds, which is the header built in the constructor unless
        /// the public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCOHIS_tab;
        }
        public PERCOHIS()
        {
            // In every table here a column spans lBegPos to lBegPos+lMaxLen, and the next begins
            // two past that end. For example, PerCohis runs 0..8, so PerCond starts at 10 and ends
            // at 10+7=17. siType 2 entries have lMaxLen 8 whether lPrec is 5 or 10; siType 96 and
            // 1 entries have lMaxLen lPrec+1.
            PERCOHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="PerCoHis",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=2,szName="PerCond",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7  },
                new stHdrOO4Ocol { siColId=3,szName="Description",siType=1,lPrec=30,lBegPos=19,lEndPos=50,lMaxLen=31  },
                new stHdrOO4Ocol { siColId=4,szName="ShortDesc",siType=96,lPrec=10,lBegPos=52,lEndPos=63,lMaxLen=11  },
                new stHdrOO4Ocol { siColId=5,szName="AnsType",siType=2,lPrec=5,lBegPos=65,lEndPos=73,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=6,szName="Color",siType=2,lPrec=10,lBegPos=75,lEndPos=83,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=7,szName="DisplayType",siType=2,lPrec=5,lBegPos=85,lEndPos=93,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=8,szName="ChartType",siType=2,lPrec=5,lBegPos=95,lEndPos=103,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=9,szName="ChartMissing",siType=2,lPrec=5,lBegPos=105,lEndPos=113,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=10,szName="CondType",siType=2,lPrec=5,lBegPos=115,lEndPos=123,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=11,szName="Status",siType=2,lPrec=5,lBegPos=125,lEndPos=133,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=12,szName="Audit",siType=2,lPrec=10,lBegPos=135,lEndPos=143,lMaxLen=8  }
            };

            // siIdxId numbers the indexes from 1, and siColIdxId lists siColId values, not list
            // positions. Here {2} selects PerCond.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PERCOHIS", siIdxId = 1, szName = "PERCOHIS_PERCOND",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[] { 2} });
            // A unique primary key on the single PerCohis column (siColId 1).
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PERCOHIS", siIdxId = 2, szName = "PERCOHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PERCOHIS_idx = tblIdx;
            // Must follow the two lists, or pColumn and pIndex would capture null. siPrimaryIdx is
            // the zero-based list position of PERCOHIS_PRIMARY, hence 1 here. lRecSize is the last
            // lEndPos plus 2 (143+2=145), and siNumCol/siNumIdx repeat the list counts by hand.
            PERCOHIS_tab = new stHdrOO4Otbl { szTableName = "PERCOHIS",siNumCol=12,lRecSize=145,lBufSize=202,pColumn=PERCOHIS_col,siNumIdx=2,siPrimaryIdx=1,pIndex= PERCOHIS_idx };

        }
    }

    /// <summary>
    /// Same shape as PERCOHIS minus its leading PerCohis column, with only a primary index.
    /// </summary>
    public class PERCOND
    {
        public List<stHdrOO4Ocol> PERCOND_col { get; set; }
        public List<stHdrOO4Oindex> PERCOND_idx { get; set; }
        public stHdrOO4Otbl PERCOND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCOND_tab;
        }
        public PERCOND()
        {
            // Offsets are PERCOHIS's shifted down by 10, since PerCond now starts the record.
            // Description sits at 9..40 here versus 19..50 there, and Audit at 125..133 versus
            // 135..143.
            PERCOND_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="PerCond",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7  },
                new stHdrOO4Ocol { siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31  },
                new stHdrOO4Ocol { siColId=3,szName="ShortDesc",siType=96,lPrec=10,lBegPos=42,lEndPos=53,lMaxLen=11  },
                new stHdrOO4Ocol { siColId=4,szName="AnsType",siType=2,lPrec=5,lBegPos=55,lEndPos=63,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=5,szName="Color",siType=2,lPrec=10,lBegPos=65,lEndPos=73,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=6,szName="DisplayType",siType=2,lPrec=5,lBegPos=75,lEndPos=83,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=7,szName="ChartType",siType=2,lPrec=5,lBegPos=85,lEndPos=93,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=8,szName="ChartMissing",siType=2,lPrec=5,lBegPos=95,lEndPos=103,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=9,szName="CondType",siType=2,lPrec=5,lBegPos=105,lEndPos=113,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=10,szName="Status",siType=2,lPrec=5,lBegPos=115,lEndPos=123,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=11,szName="Audit",siType=2,lPrec=10,lBegPos=125,lEndPos=133,lMaxLen=8  }
            };

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PERCOND", siIdxId = 1, szName = "PERCOND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            PERCOND_idx = tblIdx;
            // The primary index is first in the list, so siPrimaryIdx is 0; lRecSize is 133+2=135.
            PERCOND_tab = new stHdrOO4Otbl { szTableName = "PERCOND", siNumCol = 11, lRecSize = 135, lBufSize = 186, pColumn = PERCOND_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERCOND_idx };

        }
    }

    /// <summary>
    /// A three-column table keyed by PerExam alone.
    /// </summary>
    public class PEREXAM
    {
        public List<stHdrOO4Ocol> PEREXAM_col { get; set; }
        public List<stHdrOO4Oindex> PEREXAM_idx { get; set; }
        public stHdrOO4Otbl PEREXAM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PEREXAM_tab;
        }
        public PEREXAM()
        {
            PEREXAM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="PerExam",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7  },
                new stHdrOO4Ocol { siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31  },
                new stHdrOO4Ocol { siColId=3,szName="Inactive",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8  }
            };

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PEREXAM", siIdxId = 1, szName = "PEREXAM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            PEREXAM_idx = tblIdx;
            // lRecSize is the Inactive column's end plus 2, 50+2=52.
            PEREXAM_tab = new stHdrOO4Otbl { szTableName = "PEREXAM", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PEREXAM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PEREXAM_idx };

        }
    }

    /// <summary>
    /// Four integer-typed columns with a two-column primary key and no other index.
    /// </summary>
    public class PERMEIT
    {
        public List<stHdrOO4Ocol> PERMEIT_col { get; set; }
        public List<stHdrOO4Oindex> PERMEIT_idx { get; set; }
        public stHdrOO4Otbl PERMEIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERMEIT_tab;
        }
        public PERMEIT()
        {
            PERMEIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="PerMeth",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=2,szName="Order",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=3,szName="Cell",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=4,szName="LeftRight",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8  }
            };

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            // A composite unique key: siFldsInKey 2 matches the two entries in siColIdxId,
            // selecting PerMeth (1) then Order (2) in that order.
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PERMEIT", siIdxId = 1, szName = "PERMEIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            PERMEIT_idx = tblIdx;
            // lRecSize is LeftRight's end plus 2, 38+2=40; siPrimaryIdx 0 points at the only
            // index.
            PERMEIT_tab = new stHdrOO4Otbl { szTableName = "PERMEIT", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = PERMEIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERMEIT_idx };

        }
    }

    /// <summary>
    /// Two columns, keyed by PerMeth alone.
    /// </summary>
    public class PERMETH
    {
        public List<stHdrOO4Ocol> PERMETH_col { get; set; }
        public List<stHdrOO4Oindex> PERMETH_idx { get; set; }
        public stHdrOO4Otbl PERMETH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERMETH_tab;
        }
        public PERMETH()
        {
            PERMETH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="PerMeth",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31  }
            };

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PERMETH", siIdxId = 1, szName = "PERMETH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PERMETH_idx = tblIdx;
            // Description runs 10..41, so lRecSize is 41+2=43.
            PERMETH_tab = new stHdrOO4Otbl { szTableName = "PERMETH", siNumCol = 2, lRecSize = 43, lBufSize = 46, pColumn = PERMETH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERMETH_idx };

        }
    }

    /// <summary>
    /// Twelve columns with a primary key plus a secondary key over two leading text columns.
    /// </summary>
    public class PEROPTS
    {
        public List<stHdrOO4Ocol> PEROPTS_col { get; set; }
        public List<stHdrOO4Oindex> PEROPTS_idx { get; set; }
        public stHdrOO4Otbl PEROPTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PEROPTS_tab;
        }
        public PEROPTS()
        {
            PEROPTS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="PerOpts",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=2,szName="ProdType",siType=96,lPrec=1,lBegPos=10,lEndPos=12,lMaxLen=2  },
                new stHdrOO4Ocol { siColId=3,szName="Provider",siType=96,lPrec=10,lBegPos=14,lEndPos=25,lMaxLen=11  },
                new stHdrOO4Ocol { siColId=4,szName="ShowGraphics",siType=2,lPrec=5,lBegPos=27,lEndPos=35,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=5,szName="ShowBorders",siType=2,lPrec=5,lBegPos=37,lEndPos=45,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=6,szName="CalculateScores",siType=2,lPrec=5,lBegPos=47,lEndPos=55,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=7,szName="Deleted",siType=2,lPrec=5,lBegPos=57,lEndPos=65,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=8,szName="Audit",siType=2,lPrec=10,lBegPos=67,lEndPos=75,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=9,szName="RequireExam",siType=2,lPrec=5,lBegPos=77,lEndPos=85,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=10,szName="ApprovalMethod",siType=2,lPrec=5,lBegPos=87,lEndPos=95,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=11,szName="CalculateAttach",siType=2,lPrec=5,lBegPos=97,lEndPos=105,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=12,szName="NewExamCopy",siType=2,lPrec=5,lBegPos=107,lEndPos=115,lMaxLen=8  }
            };

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            // Listed first, so this is the entry that siPrimaryIdx 0 refers to below.
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PEROPTS", siIdxId = 1, szName = "PEROPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Non-unique and not primary: it selects ProdType (siColId 2) then Provider (siColId
            // 3), so siFldsInKey is 2.
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PEROPTS", siIdxId = 2, szName = "PEROPTS_PROVIDER",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=17,siColIdxId=new short[] { 2,3} });
            PEROPTS_idx = tblIdx;
            // lRecSize is NewExamCopy's end plus 2, 115+2=117; siNumIdx 2 matches both entries
            // added above.
            PEROPTS_tab = new stHdrOO4Otbl { szTableName = "PEROPTS",siNumCol=12,lRecSize=117,lBufSize=170,pColumn=PEROPTS_col,siNumIdx=2,siPrimaryIdx=0,pIndex= PEROPTS_idx };

        }
    }

    /// <summary>
    /// Same column layout as PEREXAM except that the key column is PerProg and the third column is
    /// Status.
    /// </summary>
    public class PERPROG
    {
        public List<stHdrOO4Ocol> PERPROG_col { get; set; }
        public List<stHdrOO4Oindex> PERPROG_idx { get; set; }
        public stHdrOO4Otbl PERPROG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERPROG_tab;
        }
        public PERPROG()
        {
            PERPROG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="PerProg",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7  },
                new stHdrOO4Ocol { siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31  },
                new stHdrOO4Ocol { siColId=3,szName="Status",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8  }
            };

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PERPROG", siIdxId = 1, szName = "PERPROG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            PERPROG_idx = tblIdx;
            // lRecSize is 50+2=52, matching PEREXAM because the column spans are the same.
            PERPROG_tab = new stHdrOO4Otbl { szTableName = "PERPROG", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PERPROG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERPROG_idx };

        }
    }

    /// <summary>
    /// Eight columns with two indexes; as in PERCOHIS, the primary index is added second.
    /// </summary>
    public class PERSDHIS
    {
        public List<stHdrOO4Ocol> PERSDHIS_col { get; set; }
        public List<stHdrOO4Oindex> PERSDHIS_idx { get; set; }
        public stHdrOO4Otbl PERSDHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSDHIS_tab;
        }
        public PERSDHIS()
        {
            PERSDHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="PerSdHis",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=2,szName="PerSummDis",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=3,szName="ProdType",siType=96,lPrec=1,lBegPos=20,lEndPos=22,lMaxLen=2  },
                new stHdrOO4Ocol { siColId=4,szName="Provider",siType=96,lPrec=10,lBegPos=24,lEndPos=35,lMaxLen=11  },
                new stHdrOO4Ocol { siColId=5,szName="PerSumm",siType=96,lPrec=6,lBegPos=37,lEndPos=44,lMaxLen=7  },
                new stHdrOO4Ocol { siColId=6,szName="Order",siType=2,lPrec=5,lBegPos=46,lEndPos=54,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=7,szName="Deleted",siType=2,lPrec=5,lBegPos=56,lEndPos=64,lMaxLen=8  },
                new stHdrOO4Ocol { siColId=8,szName="Audit",siType=2,lPrec=10,lBegPos=66,lEndPos=74,lMaxLen=8  }
            };

            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>();
            // Non-unique lookup on PerSummDis, which is siColId 2, not the first column.
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PERSDHIS", siIdxId = 1, szName = "PERSDHIS_PERSUMMDIS",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] { 2} });
            // Unique primary key on PerSdHis (siColId 1), second in the list.
            tblIdx.Add(new stHdrOO4Oindex { szTableName = "PERSDHIS", siIdxId = 2, szName = "PERSDHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PERSDHIS_idx = tblIdx;
            // siPrimaryIdx 1 is the zero-based position of PERSDHIS_PRIMARY in the list, while its
            // siIdxId is 2. lRecSize is Audit's end plus 2, 74+2=76.
            PERSDHIS_tab = new stHdrOO4Otbl { szTableName = "PERSDHIS",siNumCol=8,lRecSize=76,lBufSize=106,pColumn=PERSDHIS_col,siNumIdx=2,siPrimaryIdx=1,pIndex= PERSDHIS_idx };

        }
    }
}
