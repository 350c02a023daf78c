/*
 * Hard-codes the schema of seven tables as in-memory definitions, one class per table, each built
 * the same way. Each constructor first fills a column list, then an index list, then a table
 * header whose pColumn and pIndex point at those same two list objects, so the header has to be
 * built last. GetTableDefn only returns that header, and nothing here reads a database. Column
 * offsets follow one pattern: each lBegPos is the previous lEndPos plus 2, each lEndPos is lBegPos
 * plus lMaxLen, and lRecSize is the last lEndPos plus 2. Editing one column therefore means
 * shifting every later offset and the record size.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    #region MESSAGE
    /// <summary>
    /// Holds the MESSAGE table definition: 17 columns and 3 indexes, with the primary key on column
    /// 1.
    /// </summary>
    public class MESSAGE
    {
        /// <summary>
        /// Column descriptors in siColId order; index entries refer to columns by these 1-based
        /// siColId values, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> MESSAGE_col { get; set; }
        public List<stHdrOO4Oindex> MESSAGE_idx { get; set; }
        /// <summary>
        /// Header built in the constructor from the two lists above. Replacing MESSAGE_col or
        /// MESSAGE_idx through their setters afterwards leaves the old list references in pColumn
        /// and pIndex.
        /// </summary>
        public stHdrOO4Otbl MESSAGE_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor, without rebuilding or checking it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MESSAGE_tab;
        }
        /// <summary>
        /// Builds everything eagerly, so each new instance gets its own fresh lists and header.
        /// </summary>
        public MESSAGE()
        {
            // Worked offset: Subject starts at 40 (Sender's end 38 plus 2) and, with lMaxLen 4001,
            // ends at 4041. For siType 1 columns lMaxLen is lPrec plus 1, while every siType 2
            // column has lMaxLen 8 whatever its lPrec.
            this.MESSAGE_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol{siColId=1,szName="Message",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol{siColId=2,szName="Date",siType=12,lPrec=1,lBegPos=10,lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol{siColId=3,szName="Time",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
            new stHdrOO4Ocol{siColId=4,szName="Sender",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
            new stHdrOO4Ocol{siColId=5,szName="Subject",siType=1,lPrec=4000,lBegPos=40,lEndPos=4041,lMaxLen=4001},
            new stHdrOO4Ocol{siColId=6,szName="TEXT",siType=112,lPrec=1,lBegPos=4043,lEndPos=4527,lMaxLen=484},
            new stHdrOO4Ocol{siColId=7,szName="Deleted",siType=2,lPrec=5,lBegPos=4529,lEndPos=4537,lMaxLen=8},
            new stHdrOO4Ocol{siColId=8,szName="Recipients",siType=1,lPrec=4000,lBegPos=4539,lEndPos=8540,lMaxLen=4001},
            new stHdrOO4Ocol{siColId=9,szName="IsPriority",siType=2,lPrec=5,lBegPos=8542,lEndPos=8550,lMaxLen=8},
            new stHdrOO4Ocol{siColId=10,szName="UMsgFld",siType=2,lPrec=10,lBegPos=8552,lEndPos=8560,lMaxLen=8},
            new stHdrOO4Ocol{siColId=11,szName="IsAutoReply",siType=2,lPrec=5,lBegPos=8562,lEndPos=8570,lMaxLen=8},
            new stHdrOO4Ocol{siColId=12,szName="CCRecipients",siType=1,lPrec=4000,lBegPos=8572,lEndPos=12573,lMaxLen=4001},
            new stHdrOO4Ocol{siColId=13,szName="HashValue",siType=1,lPrec=45,lBegPos=12575,lEndPos=12621,lMaxLen=46},
            new stHdrOO4Ocol{siColId=14,szName="SenderRespiUser",siType=2,lPrec=10,lBegPos=12623,lEndPos=12631,lMaxLen=8},
            new stHdrOO4Ocol{siColId=15,szName="SendEMail",siType=2,lPrec=5,lBegPos=12633,lEndPos=12641,lMaxLen=8},
            new stHdrOO4Ocol{siColId=16,szName="EMailType",siType=2,lPrec=5,lBegPos=12643,lEndPos=12651,lMaxLen=8},
            new stHdrOO4Ocol{siColId=17,szName="EMailStatus",siType=2,lPrec=5,lBegPos=12653,lEndPos=12661,lMaxLen=8}
            };
            // In each entry siFldsInKey equals the length of its siColIdxId array; this first
            // entry keys on column 17, EMailStatus.
            this.MESSAGE_idx = new List<stHdrOO4Oindex>();
            this.MESSAGE_idx.Add(new stHdrOO4Oindex { szTableName="MESSAGE",siIdxId=1,szName="MESSAGE_EMAILSTATUSKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {17}} );
            this.MESSAGE_idx.Add(new stHdrOO4Oindex { szTableName="MESSAGE",siIdxId=2,szName="MESSAGE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {1}} );
            this.MESSAGE_idx.Add(new stHdrOO4Oindex { szTableName="MESSAGE",siIdxId=3,szName="MESSAGE_SENDER",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {4}} );
            // siNumCol and siNumIdx repeat the list counts (17 and 3) rather than computing them,
            // so they must be edited along with the lists. siPrimaryIdx 1 matches the zero-based
            // list position of MESSAGE_PRIMARY, whose siIdxId is 2. lRecSize 12663 is
            // EMailStatus's lEndPos 12661 plus 2.
            this.MESSAGE_tab = new stHdrOO4Otbl
            { 
            szTableName="MESSAGE",siNumCol=17,lRecSize=12663,lBufSize=12722,
            pColumn = this.MESSAGE_col,
            siNumIdx = 3, siPrimaryIdx = 1,
            pIndex = this.MESSAGE_idx
            };
        }
    }
    #endregion MESSAGE


    #region MLOG__PTLDETAILS
    /// <summary>
    /// The class name uses a double underscore where the table name has a dollar sign, since C#
    /// identifiers cannot contain '$'; the table, index and column names keep it inside their
    /// strings.
    /// </summary>
    public class MLOG__PTLDETAILS
    {
        public List<stHdrOO4Ocol> MLOG__PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> MLOG__PTLDETAILS_idx { get; set; }
        public stHdrOO4Otbl MLOG__PTLDETAILS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MLOG__PTLDETAILS_tab;
        }
        public MLOG__PTLDETAILS()
        {
            // Offsets continue the same pattern: M_ROW$$ begins at 10 and its lMaxLen of 256
            // (lPrec 255 plus 1) ends it at 266, so SNAPTIME$$ begins at 268.
            this.MLOG__PTLDETAILS_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol{siColId=1,szName="PtLetter",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol{siColId=2,szName="M_ROW$$",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256},
            new stHdrOO4Ocol{siColId=3,szName="SNAPTIME$$",siType=12,lPrec=1,lBegPos=268,lEndPos=276,lMaxLen=8},
            new stHdrOO4Ocol{siColId=4,szName="DMLTYPE$$",siType=1,lPrec=1,lBegPos=278,lEndPos=280,lMaxLen=2},
            new stHdrOO4Ocol{siColId=5,szName="OLD_NEW$$",siType=1,lPrec=1,lBegPos=282,lEndPos=284,lMaxLen=2},
            new stHdrOO4Ocol{siColId=6,szName="CHANGE_VECTOR$$",siType=0,lPrec=255,lBegPos=286,lEndPos=542,lMaxLen=256},
            new stHdrOO4Ocol{siColId=7,szName="XID$$",siType=2,lPrec=0,lBegPos=544,lEndPos=552,lMaxLen=8}
            };
            this.MLOG__PTLDETAILS_idx = new List<stHdrOO4Oindex>();
            // The single index keys on column 7, XID$$, and is flagged neither primary nor unique.
            this.MLOG__PTLDETAILS_idx.Add(new stHdrOO4Oindex { szTableName="MLOG$_PTLDETAILS",siIdxId=1,szName="I_MLOG$_PTLDETAILS",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {7}} );
            // lRecSize 554 is XID$$'s lEndPos 552 plus 2, and siNumCol 7 repeats the column count.
            this.MLOG__PTLDETAILS_tab = new stHdrOO4Otbl
            { 
            szTableName="MLOG$_PTLDETAILS",siNumCol=7,lRecSize=554,lBufSize=570,
            pColumn = this.MLOG__PTLDETAILS_col,
            siNumIdx = 1, siPrimaryIdx = 0,
            pIndex = this.MLOG__PTLDETAILS_idx
            };
        }
    }
    #endregion MLOG__PTLDETAILS


    #region MODIFIER
    /// <summary>
    /// MODIFIER definition: two text columns of siType 96 and a one-column primary key on Code.
    /// </summary>
    public class MODIFIER
    {
        public List<stHdrOO4Ocol> MODIFIER_col { get; set; }
        public List<stHdrOO4Oindex> MODIFIER_idx { get; set; }
        public stHdrOO4Otbl MODIFIER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MODIFIER_tab;
        }
        public MODIFIER()
        {
            // For these siType 96 columns lMaxLen is also lPrec plus 1. Code has lPrec 2 and
            // lMaxLen 3 and ends at 3, so Description starts at 5.
            this.MODIFIER_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol{siColId=1,szName="Code",siType=96,lPrec=2,lBegPos=0,lEndPos=3,lMaxLen=3},
            new stHdrOO4Ocol{siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=5,lEndPos=36,lMaxLen=31}
            };
            this.MODIFIER_idx = new List<stHdrOO4Oindex>();
            this.MODIFIER_idx.Add(new stHdrOO4Oindex { szTableName="MODIFIER",siIdxId=1,szName="MODIFIER_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=5,siColIdxId = new short[] {1}} );
            // lRecSize 38 is Description's lEndPos 36 plus 2.
            this.MODIFIER_tab = new stHdrOO4Otbl
            { 
            szTableName="MODIFIER",siNumCol=2,lRecSize=38,lBufSize=42,
            pColumn = this.MODIFIER_col,
            siNumIdx = 1, siPrimaryIdx = 0,
            pIndex = this.MODIFIER_idx
            };
        }
    }
    #endregion MODIFIER


    #region MRYEAR
    /// <summary>
    /// MRYEAR definition: ten columns with a composite primary key on User and Year.
    /// </summary>
    public class MRYEAR
    {
        public List<stHdrOO4Ocol> MRYEAR_col { get; set; }
        public List<stHdrOO4Oindex> MRYEAR_idx { get; set; }
        public stHdrOO4Otbl MRYEAR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MRYEAR_tab;
        }
        public MRYEAR()
        {
            // PDFSummary, siType 113, takes a fixed lMaxLen of 484 with lPrec 1, so it spans 173
            // to 657 and Stage starts at 659.
            this.MRYEAR_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol{siColId=1,szName="User",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol{siColId=2,szName="Year",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol{siColId=3,szName="DateFrom",siType=12,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8},
            new stHdrOO4Ocol{siColId=4,szName="DateTo",siType=12,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8},
            new stHdrOO4Ocol{siColId=5,szName="Status",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
            new stHdrOO4Ocol{siColId=6,szName="MedicaidVolumeType",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8},
            new stHdrOO4Ocol{siColId=7,szName="Submitted",siType=2,lPrec=5,lBegPos=60,lEndPos=68,lMaxLen=8},
            new stHdrOO4Ocol{siColId=8,szName="PDFName",siType=1,lPrec=100,lBegPos=70,lEndPos=171,lMaxLen=101},
            new stHdrOO4Ocol{siColId=9,szName="PDFSummary",siType=113,lPrec=1,lBegPos=173,lEndPos=657,lMaxLen=484},
            new stHdrOO4Ocol{siColId=10,szName="Stage",siType=2,lPrec=5,lBegPos=659,lEndPos=667,lMaxLen=8}
            };
            this.MRYEAR_idx = new List<stHdrOO4Oindex>();
            // Composite primary key: siFldsInKey 2 matches the two column ids, User then Year,
            // listed in that order in the array.
            this.MRYEAR_idx.Add(new stHdrOO4Oindex { szTableName="MRYEAR",siIdxId=1,szName="MRYEAR_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId = new short[] {1,2}} );
            // lRecSize 669 is Stage's lEndPos 667 plus 2.
            this.MRYEAR_tab = new stHdrOO4Otbl
            { 
            szTableName="MRYEAR",siNumCol=10,lRecSize=669,lBufSize=714,
            pColumn = this.MRYEAR_col,
            siNumIdx = 1, siPrimaryIdx = 0,
            pIndex = this.MRYEAR_idx
            };
        }
    }
    #endregion MRYEAR


    #region MSETTING
    /// <summary>
    /// MSETTING definition: eight columns keyed by User and Key.
    /// </summary>
    public class MSETTING
    {
        public List<stHdrOO4Ocol> MSETTING_col { get; set; }
        public List<stHdrOO4Oindex> MSETTING_idx { get; set; }
        public stHdrOO4Otbl MSETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MSETTING_tab;
        }
        public MSETTING()
        {
            // Four columns carry lPrec 4000 and lMaxLen 4001 each, which is why lRecSize reaches
            // 12803 with only eight columns.
            this.MSETTING_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol{siColId=1,szName="User",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol{siColId=2,szName="Key",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256},
            new stHdrOO4Ocol{siColId=3,szName="Value",siType=1,lPrec=4000,lBegPos=268,lEndPos=4269,lMaxLen=4001},
            new stHdrOO4Ocol{siColId=4,szName="Description",siType=1,lPrec=4000,lBegPos=4271,lEndPos=8272,lMaxLen=4001},
            new stHdrOO4Ocol{siColId=5,szName="SettingType",siType=2,lPrec=5,lBegPos=8274,lEndPos=8282,lMaxLen=8},
            new stHdrOO4Ocol{siColId=6,szName="ShortDescription",siType=1,lPrec=255,lBegPos=8284,lEndPos=8540,lMaxLen=256},
            new stHdrOO4Ocol{siColId=7,szName="DefaultValue",siType=1,lPrec=4000,lBegPos=8542,lEndPos=12543,lMaxLen=4001},
            new stHdrOO4Ocol{siColId=8,szName="Rules",siType=1,lPrec=255,lBegPos=12545,lEndPos=12801,lMaxLen=256}
            };
            this.MSETTING_idx = new List<stHdrOO4Oindex>();
            // The composite key covers User and Key, columns 1 and 2, in that order.
            this.MSETTING_idx.Add(new stHdrOO4Oindex { szTableName="MSETTING",siIdxId=1,szName="MSETTING_PK",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=268,siColIdxId = new short[] {1,2}} );
            // lRecSize 12803 is Rules' lEndPos 12801 plus 2.
            this.MSETTING_tab = new stHdrOO4Otbl
            { 
            szTableName="MSETTING",siNumCol=8,lRecSize=12803,lBufSize=12814,
            pColumn = this.MSETTING_col,
            siNumIdx = 1, siPrimaryIdx = 0,
            pIndex = this.MSETTING_idx
            };
        }
    }
    #endregion MSETTING


    #region MSGEVENT
    /// <summary>
    /// MSGEVENT definition: nine columns with a single-column primary key on MsgEvent.
    /// </summary>
    public class MSGEVENT
    {
        public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MSGEVENT_tab;
        }
        public MSGEVENT()
        {
            // Description and TriggerName each take lMaxLen 31 from lPrec 30, so TriggerName
            // starts at 53 after Description ends at 51.
            this.MSGEVENT_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol{siColId=1,szName="MsgEvent",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol{siColId=2,szName="Order",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol{siColId=3,szName="Description",siType=1,lPrec=30,lBegPos=20,lEndPos=51,lMaxLen=31},
            new stHdrOO4Ocol{siColId=4,szName="TriggerName",siType=1,lPrec=30,lBegPos=53,lEndPos=84,lMaxLen=31},
            new stHdrOO4Ocol{siColId=5,szName="Inactive",siType=2,lPrec=5,lBegPos=86,lEndPos=94,lMaxLen=8},
            new stHdrOO4Ocol{siColId=6,szName="IsPriority",siType=2,lPrec=5,lBegPos=96,lEndPos=104,lMaxLen=8},
            new stHdrOO4Ocol{siColId=7,szName="SendEMail",siType=2,lPrec=5,lBegPos=106,lEndPos=114,lMaxLen=8},
            new stHdrOO4Ocol{siColId=8,szName="EMailType",siType=2,lPrec=5,lBegPos=116,lEndPos=124,lMaxLen=8},
            new stHdrOO4Ocol{siColId=9,szName="UseSLevel",siType=2,lPrec=5,lBegPos=126,lEndPos=134,lMaxLen=8}
            };
            this.MSGEVENT_idx = new List<stHdrOO4Oindex>();
            this.MSGEVENT_idx.Add(new stHdrOO4Oindex { szTableName="MSGEVENT",siIdxId=1,szName="MSGEVENT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {1}} );
            // lRecSize 136 is UseSLevel's lEndPos 134 plus 2.
            this.MSGEVENT_tab = new stHdrOO4Otbl
            { 
            szTableName="MSGEVENT",siNumCol=9,lRecSize=136,lBufSize=178,
            pColumn = this.MSGEVENT_col,
            siNumIdx = 1, siPrimaryIdx = 0,
            pIndex = this.MSGEVENT_idx
            };
        }
    }
    #endregion MSGEVENT


    #region MSGEVENT_SLEVEL
    /// <summary>
    /// Two-column table whose whole row is its composite primary key on MsgEvent and SLevel.
    /// </summary>
    public class MSGEVENT_SLEVEL
    {
        public List<stHdrOO4Ocol> MSGEVENT_SLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_SLEVEL_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_SLEVEL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MSGEVENT_SLEVEL_tab;
        }
        public MSGEVENT_SLEVEL()
        {
            this.MSGEVENT_SLEVEL_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol{siColId=1,szName="MsgEvent",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol{siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
            };
            this.MSGEVENT_SLEVEL_idx = new List<stHdrOO4Oindex>();
            // Both columns, ids 1 and 2, form the key, so siFldsInKey is 2.
            this.MSGEVENT_SLEVEL_idx.Add(new stHdrOO4Oindex { szTableName="MSGEVENT_SLEVEL",siIdxId=1,szName="MSGEVENT_SLEVEL_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId = new short[] {1,2}} );
            // lRecSize 20 is SLevel's lEndPos 18 plus 2. siNumIdx 1 matches the single index, and
            // siPrimaryIdx 0 matches its zero-based position.
            this.MSGEVENT_SLEVEL_tab = new stHdrOO4Otbl
            { 
            szTableName="MSGEVENT_SLEVEL",siNumCol=2,lRecSize=20,lBufSize=26,
            pColumn = this.MSGEVENT_SLEVEL_col,
            siNumIdx = 1, siPrimaryIdx = 0,
            pIndex = this.MSGEVENT_SLEVEL_idx
            };
        }
    }
    #endregion MSGEVENT_SLEVEL


}
