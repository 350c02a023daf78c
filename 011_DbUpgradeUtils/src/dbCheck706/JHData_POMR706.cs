/*
 * Builds fixed, in-memory schema descriptions for six tables, taking every value from literals in
 * the code rather than reading them from a database. Each class does the same thing in its
 * constructor. It fills a list of column descriptors, then a list of index descriptors, and then a
 * table descriptor that is handed both lists and their counts. GetTableDefn returns that table
 * descriptor. The lists must be filled before the table descriptor is created, or it would receive
 * them unset. The classes share no state, and each instance builds its own lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Describes NOTES2 with 25 columns and 9 indexes. Its primary key is the single column Auto,
    /// which is column 1.
    /// </summary>
    public class NOTES2
    {
        /// <summary>
        /// Column descriptors are listed in siColId order, 1 through 25. Index entries refer to
        /// columns by these siColId values, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> NOTES2_col { get; set; }
        /// <summary>
        /// Index descriptors, in the order the table descriptor's siPrimaryIdx counts positions.
        /// </summary>
        public List<stHdrOO4Oindex> NOTES2_idx { get; set; }
        /// <summary>
        /// Holds null until the constructor reaches its last step.
        /// </summary>
        public stHdrOO4Otbl NOTES2_tab { get; set; }
        /// <summary>
        /// Returns whatever the property holds when called. After construction this is the
        /// descriptor built at the end of the constructor, unless a caller has replaced it through
        /// the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => NOTES2_tab;
        /// <summary>
        /// Runs all three steps in a fixed order: columns, then indexes, then the table descriptor
        /// that refers to both.
        /// </summary>
        public NOTES2()
        {
            {
                // Layout rule for every table here: lEndPos is lBegPos plus lMaxLen, and the next
                // column starts 2 past the previous lEndPos. For example, Text begins at 50 with
                // lMaxLen 4001, so it ends at 4051 and User begins at 4053. Types 1 and 96 take
                // lMaxLen of lPrec plus 1. Type 2 takes 8 whether lPrec is 5 or 10, type 12 takes
                // 8, and type 112 takes 484. Widening a column means shifting every later position
                // and the record size.
                NOTES2_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol {siColId=1,szName="Auto",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=2,szName="PId",siType=2,lPrec=10L,lBegPos=10L,lEndPos=18L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=3,szName="ModifiedDateTime",siType=12,lPrec=1L,lBegPos=20L,lEndPos=28L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=4,szName="TxId",siType=2,lPrec=10L,lBegPos=30L,lEndPos=38L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=5,szName="Site",siType=2,lPrec=5L,lBegPos=40L,lEndPos=48L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=6,szName="Text",siType=1,lPrec=4000L,lBegPos=50L,lEndPos=4051L,lMaxLen=4001L},
            new stHdrOO4Ocol {siColId=7,szName="User",siType=2,lPrec=10L,lBegPos=4053L,lEndPos=4061L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=8,szName="Status",siType=2,lPrec=5L,lBegPos=4063L,lEndPos=4071L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=9,szName="Phase",siType=96,lPrec=2L,lBegPos=4073L,lEndPos=4076L,lMaxLen=3L},
            new stHdrOO4Ocol {siColId=10,szName="Seq",siType=2,lPrec=5L,lBegPos=4078L,lEndPos=4086L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=11,szName="Custom1",siType=96,lPrec=6L,lBegPos=4088L,lEndPos=4095L,lMaxLen=7L},
            new stHdrOO4Ocol {siColId=12,szName="Custom2",siType=96,lPrec=6L,lBegPos=4097L,lEndPos=4104L,lMaxLen=7L},
            new stHdrOO4Ocol {siColId=13,szName="AppUser",siType=2,lPrec=10L,lBegPos=4106L,lEndPos=4114L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=14,szName="AppDate",siType=12,lPrec=1L,lBegPos=4116L,lEndPos=4124L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=15,szName="Code",siType=96,lPrec=7L,lBegPos=4126L,lEndPos=4134L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=16,szName="Type",siType=2,lPrec=5L,lBegPos=4136L,lEndPos=4144L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=17,szName="OtherId",siType=2,lPrec=10L,lBegPos=4146L,lEndPos=4154L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=18,szName="Module",siType=2,lPrec=5L,lBegPos=4156L,lEndPos=4164L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=19,szName="SectionNo",siType=2,lPrec=10L,lBegPos=4166L,lEndPos=4174L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=20,szName="Date",siType=12,lPrec=1L,lBegPos=4176L,lEndPos=4184L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=21,szName="DeletionDate",siType=12,lPrec=1L,lBegPos=4186L,lEndPos=4194L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=22,szName="OrigId",siType=2,lPrec=10L,lBegPos=4196L,lEndPos=4204L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=23,szName="AddDateTime",siType=12,lPrec=1L,lBegPos=4206L,lEndPos=4214L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=24,szName="IsTemplate",siType=2,lPrec=5L,lBegPos=4216L,lEndPos=4224L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=25,szName="RTFTEXT",siType=112,lPrec=1L,lBegPos=4226L,lEndPos=4710L,lMaxLen=484L}
                };
                // p2 refers to the same list as NOTES2_idx, so each Add below goes into the
                // property's list.
                List<stHdrOO4Oindex> p2;
                NOTES2_idx = new List<stHdrOO4Oindex>();
                p2 = NOTES2_idx;
                // siFldsInKey equals the length of siColIdxId. In every index in this document,
                // lKeyLen is the sum of each key column's lMaxLen plus 2, which is its 10-byte
                // slot here. AppUser (13) and User (7) therefore give 20.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2",
                    siIdxId = 1,
                    szName = "NOTES2_APPUSERKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 13, 7 }
                });
                // Key on OrigId, column 22, one 8-byte column, so the length is 10.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2",
                    siIdxId = 2,
                    szName = "NOTES2_ORIGID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 22 }
                });
                // Key on Type, OtherId and SectionNo (16, 17, 19), three columns at 10 each,
                // giving 30.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2",
                    siIdxId = 3,
                    szName = "NOTES2_OTHERID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30L,
                    siColIdxId = new short[] { 16, 17, 19 }
                });
                // Key on PId and Date. Date is type 12 but is also 8 bytes, so it counts 10 like
                // the numeric column, giving 20.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2",
                    siIdxId = 4,
                    szName = "NOTES2_PId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 2, 20 }
                });
                // This is the only entry in NOTES2 with siPrimary 1. It is fifth in the list, so
                // the table descriptor sets siPrimaryIdx to 4, its zero-based position, which is
                // siIdxId minus 1. Inserting or removing an entry ahead of it means changing
                // siPrimaryIdx as well.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2",
                    siIdxId = 5,
                    szName = "NOTES2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                });
                // The key columns are given as 2, 5, 3, not in column-id order, so the array order
                // is kept exactly as written. The three 10-byte slots give 30.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2",
                    siIdxId = 6,
                    szName = "NOTES2_Site",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30L,
                    siColIdxId = new short[] { 2, 5, 3 }
                });
                // Single-column key on TxId, column 4, giving 10.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2",
                    siIdxId = 7,
                    szName = "NOTES2_TxId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 4 }
                });
                // Key on User and AppDate (7, 14). It uses the same User column as the first
                // index, but with a different second column.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2",
                    siIdxId = 8,
                    szName = "NOTES2_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 7, 14 }
                });
                // This entry has no key columns and a key length of 0, yet it is marked unique. In
                // this document, entries of this shape appear only in the two tables that carry a
                // type 112 or 113 column. siColIdxId is an empty array rather than null, so
                // reading its length yields 0.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2",
                    siIdxId = 9,
                    szName = "SYS_IL0000035098C00025$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0L,
                    siColIdxId = new short[0]
                });
                // siNumCol and siNumIdx repeat the list counts, 25 and 9, and are not computed
                // from the lists, so they must be edited by hand when a list changes. lRecSize
                // 4712 is the last column's lEndPos of 4710 plus 2.
                NOTES2_tab = new stHdrOO4Otbl
                {
                    szTableName = "NOTES2",
                    siNumCol = 25,
                    lRecSize = 4712L,
                    lBufSize = 4830L,
                    pColumn = NOTES2_col,
                    siNumIdx = 9,
                    siPrimaryIdx = 4,
                    pIndex = NOTES2_idx
                };
            }
        }
    }

    /// <summary>
    /// Describes NOTES2CD with 3 columns and one index, a two-column primary key.
    /// </summary>
    public class NOTES2CD
    {
        public List<stHdrOO4Ocol> NOTES2CD_col { get; set; }
        public List<stHdrOO4Oindex> NOTES2CD_idx { get; set; }
        public stHdrOO4Otbl NOTES2CD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => NOTES2CD_tab;
        public NOTES2CD()
        {
            {
                // Code is type 96 with lPrec 7, so its lMaxLen is 8 and it fills the same 10-byte
                // slot as the numeric columns around it.
                NOTES2CD_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol {siColId=1,szName="Auto",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=2,szName="Code",siType=96,lPrec=7L,lBegPos=10L,lEndPos=18L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=3,szName="Item",siType=2,lPrec=5L,lBegPos=20L,lEndPos=28L,lMaxLen=8L}
                };
                List<stHdrOO4Oindex> p2;
                NOTES2CD_idx = new List<stHdrOO4Oindex>();
                p2 = NOTES2CD_idx;
                // The key uses columns 1 and 3 and skips Code. Two 10-byte slots give 20.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NOTES2CD",
                    siIdxId = 1,
                    szName = "NOTES2CD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 1, 3 }
                });
                // lRecSize 30 is Item's lEndPos of 28 plus 2. siPrimaryIdx is 0 because the
                // primary key is the only entry and comes first.
                NOTES2CD_tab = new stHdrOO4Otbl
                {
                    szTableName = "NOTES2CD",
                    siNumCol = 3,
                    lRecSize = 30L,
                    lBufSize = 34L,
                    pColumn = NOTES2CD_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = NOTES2CD_idx
                };
            }
        }
    }

    /// <summary>
    /// Describes NPATTACH with 9 columns, a primary key on column 1, a two-column lookup index, and
    /// one keyless entry.
    /// </summary>
    public class NPATTACH
    {
        public List<stHdrOO4Ocol> NPATTACH_col { get; set; }
        public List<stHdrOO4Oindex> NPATTACH_idx { get; set; }
        public stHdrOO4Otbl NPATTACH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => NPATTACH_tab;
        public NPATTACH()
        {
            {
                // Description is type 1 with lPrec 80, so it takes 81 bytes and runs from 30 to
                // 111. CONTENT is type 113 and takes 484 bytes, from 113 to 597. FileExt is type
                // 96 with lPrec 3, so it takes 4 bytes.
                NPATTACH_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol {siColId=1,szName="NPAttach",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=2,szName="Type",siType=2,lPrec=5L,lBegPos=10L,lEndPos=18L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=3,szName="Id",siType=2,lPrec=10L,lBegPos=20L,lEndPos=28L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=4,szName="Description",siType=1,lPrec=80L,lBegPos=30L,lEndPos=111L,lMaxLen=81L},
            new stHdrOO4Ocol {siColId=5,szName="CONTENT",siType=113,lPrec=1L,lBegPos=113L,lEndPos=597L,lMaxLen=484L},
            new stHdrOO4Ocol {siColId=6,szName="FileExt",siType=96,lPrec=3L,lBegPos=599L,lEndPos=603L,lMaxLen=4L},
            new stHdrOO4Ocol {siColId=7,szName="Deleted",siType=2,lPrec=5L,lBegPos=605L,lEndPos=613L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=8,szName="CreateAudit",siType=2,lPrec=10L,lBegPos=615L,lEndPos=623L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=9,szName="DeleteAudit",siType=2,lPrec=10L,lBegPos=625L,lEndPos=633L,lMaxLen=8L}
                };
                List<stHdrOO4Oindex> p2;
                NPATTACH_idx = new List<stHdrOO4Oindex>();
                p2 = NPATTACH_idx;
                // The primary key is first in this list, which is why the table descriptor uses
                // siPrimaryIdx 0.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NPATTACH",
                    siIdxId = 1,
                    szName = "NPATTACH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                });
                // Key on Type then Id (2, 3), giving 20.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NPATTACH",
                    siIdxId = 2,
                    szName = "NPATTACH_Type_Id",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 2, 3 }
                });
                // Same shape as the keyless unique entry in NOTES2: no columns and zero length.
                // This table also has a type 113 column, CONTENT.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "NPATTACH",
                    siIdxId = 3,
                    szName = "SYS_IL0000035151C00005$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0L,
                    siColIdxId = new short[0]
                });
                // lRecSize 635 is DeleteAudit's lEndPos of 633 plus 2. The counts 9 and 3 match
                // the two lists.
                NPATTACH_tab = new stHdrOO4Otbl
                {
                    szTableName = "NPATTACH",
                    siNumCol = 9,
                    lRecSize = 635L,
                    lBufSize = 666L,
                    pColumn = NPATTACH_col,
                    siNumIdx = 3,
                    siPrimaryIdx = 0,
                    pIndex = NPATTACH_idx
                };
            }
        }
    }

    /// <summary>
    /// Describes OBJLIST with 7 columns and two single-column indexes.
    /// </summary>
    public class OBJLIST
    {
        public List<stHdrOO4Ocol> OBJLIST_col { get; set; }
        public List<stHdrOO4Oindex> OBJLIST_idx { get; set; }
        public stHdrOO4Otbl OBJLIST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => OBJLIST_tab;
        public OBJLIST()
        {
            {
                // Description is type 1 with 4000 characters, so it takes 4001 bytes and runs from
                // 30 to 4031. Status is type 96 with lPrec 6, so it takes 7 bytes, from 4033 to
                // 4040, and Deleted starts at 4042.
                OBJLIST_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol {siColId=1,szName="ObjList",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=2,szName="Patient",siType=2,lPrec=10L,lBegPos=10L,lEndPos=18L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=3,szName="Complaint",siType=2,lPrec=10L,lBegPos=20L,lEndPos=28L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=4,szName="Description",siType=1,lPrec=4000L,lBegPos=30L,lEndPos=4031L,lMaxLen=4001L},
            new stHdrOO4Ocol {siColId=5,szName="Status",siType=96,lPrec=6L,lBegPos=4033L,lEndPos=4040L,lMaxLen=7L},
            new stHdrOO4Ocol {siColId=6,szName="Deleted",siType=2,lPrec=5L,lBegPos=4042L,lEndPos=4050L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=7,szName="Audit",siType=2,lPrec=10L,lBegPos=4052L,lEndPos=4060L,lMaxLen=8L}
                };
                List<stHdrOO4Oindex> p2;
                OBJLIST_idx = new List<stHdrOO4Oindex>();
                p2 = OBJLIST_idx;
                // Non-unique key on Patient, column 2, giving 10.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "OBJLIST",
                    siIdxId = 1,
                    szName = "OBJLIST_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 2 }
                });
                // The primary key is second in the list, so the table descriptor uses siPrimaryIdx
                // 1.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "OBJLIST",
                    siIdxId = 2,
                    szName = "OBJLIST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                });
                // lRecSize 4062 is Audit's lEndPos of 4060 plus 2.
                OBJLIST_tab = new stHdrOO4Otbl
                {
                    szTableName = "OBJLIST",
                    siNumCol = 7,
                    lRecSize = 4062L,
                    lBufSize = 4090L,
                    pColumn = OBJLIST_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = OBJLIST_idx
                };
            }
        }
    }

    /// <summary>
    /// Describes OBJLISTH, which follows OBJLIST's columns after an added leading column. Every
    /// shared column therefore sits 10 bytes later; for example, Description runs from 40 to 4041
    /// instead of 30 to 4031.
    /// </summary>
    public class OBJLISTH
    {
        public List<stHdrOO4Ocol> OBJLISTH_col { get; set; }
        public List<stHdrOO4Oindex> OBJLISTH_idx { get; set; }
        public stHdrOO4Otbl OBJLISTH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => OBJLISTH_tab;
        public OBJLISTH()
        {
            {
                // ObjListH takes the first slot, and ObjList moves to column 2.
                OBJLISTH_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol {siColId=1,szName="ObjListH",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=2,szName="ObjList",siType=2,lPrec=10L,lBegPos=10L,lEndPos=18L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=3,szName="Patient",siType=2,lPrec=10L,lBegPos=20L,lEndPos=28L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=4,szName="Complaint",siType=2,lPrec=10L,lBegPos=30L,lEndPos=38L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=5,szName="Description",siType=1,lPrec=4000L,lBegPos=40L,lEndPos=4041L,lMaxLen=4001L},
            new stHdrOO4Ocol {siColId=6,szName="Status",siType=96,lPrec=6L,lBegPos=4043L,lEndPos=4050L,lMaxLen=7L},
            new stHdrOO4Ocol {siColId=7,szName="Deleted",siType=2,lPrec=5L,lBegPos=4052L,lEndPos=4060L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=8,szName="Audit",siType=2,lPrec=10L,lBegPos=4062L,lEndPos=4070L,lMaxLen=8L}
                };
                List<stHdrOO4Oindex> p2;
                OBJLISTH_idx = new List<stHdrOO4Oindex>();
                p2 = OBJLISTH_idx;
                // This key is on ObjList, column 2, which holds the OBJLIST id, not on Patient as
                // in OBJLIST's first index.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "OBJLISTH",
                    siIdxId = 1,
                    szName = "OBJLISTH_OBJLISTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 2 }
                });
                // The primary key is again second, matching siPrimaryIdx 1 below.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "OBJLISTH",
                    siIdxId = 2,
                    szName = "OBJLISTH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                });
                // lRecSize 4072 is Audit's lEndPos of 4070 plus 2. This is 10 more than OBJLIST
                // because of the added column.
                OBJLISTH_tab = new stHdrOO4Otbl
                {
                    szTableName = "OBJLISTH",
                    siNumCol = 8,
                    lRecSize = 4072L,
                    lBufSize = 4106L,
                    pColumn = OBJLISTH_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = OBJLISTH_idx
                };
            }
        }
    }

    /// <summary>
    /// Describes OBJSTS, the only table in this document whose primary key is a type 96 column
    /// rather than a numeric one.
    /// </summary>
    public class OBJSTS
    {
        public List<stHdrOO4Ocol> OBJSTS_col { get; set; }
        public List<stHdrOO4Oindex> OBJSTS_idx { get; set; }
        public stHdrOO4Otbl OBJSTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => OBJSTS_tab;
        public OBJSTS()
        {
            {
                // Code is first and is 7 bytes, so Description starts at 9 rather than 10. The
                // 2-byte gap still holds: Description is 31 bytes, ends at 40, and Show starts at
                // 42.
                OBJSTS_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol {siColId=1,szName="Code",siType=96,lPrec=6L,lBegPos=0L,lEndPos=7L,lMaxLen=7L},
            new stHdrOO4Ocol {siColId=2,szName="Description",siType=1,lPrec=30L,lBegPos=9L,lEndPos=40L,lMaxLen=31L},
            new stHdrOO4Ocol {siColId=3,szName="Show",siType=2,lPrec=5L,lBegPos=42L,lEndPos=50L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=4,szName="Resolved",siType=2,lPrec=5L,lBegPos=52L,lEndPos=60L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=5,szName="Inactive",siType=2,lPrec=5L,lBegPos=62L,lEndPos=70L,lMaxLen=8L},
            new stHdrOO4Ocol {siColId=6,szName="Default",siType=2,lPrec=5L,lBegPos=72L,lEndPos=80L,lMaxLen=8L}
                };
                List<stHdrOO4Oindex> p2;
                OBJSTS_idx = new List<stHdrOO4Oindex>();
                p2 = OBJSTS_idx;
                // lKeyLen 9 is Code's lMaxLen of 7 plus 2. It is the only key length in this
                // document that is not a multiple of 10.
                p2.Add(new stHdrOO4Oindex
                {
                    szTableName = "OBJSTS",
                    siIdxId = 1,
                    szName = "OBJSTS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9L,
                    siColIdxId = new short[] { 1 }
                });
                // lRecSize 82 is Default's lEndPos of 80 plus 2. siPrimaryIdx 0 points at the
                // single index entry.
                OBJSTS_tab = new stHdrOO4Otbl
                {
                    szTableName = "OBJSTS",
                    siNumCol = 6,
                    lRecSize = 82L,
                    lBufSize = 106L,
                    pColumn = OBJSTS_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = OBJSTS_idx
                };
            }
        }
    }
}
