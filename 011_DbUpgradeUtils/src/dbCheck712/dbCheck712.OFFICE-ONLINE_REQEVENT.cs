/*
 * Describes the stored layout of eight tables as literal metadata, one class per table. Each
 * constructor builds a column list, then an index list, then a table header that holds references
 * to both lists. GetTableDefn hands that header out; nothing is computed and no state is shared
 * between classes or instances. In every column list, lEndPos is lBegPos plus lMaxLen, the next
 * column starts two bytes after that end, and lRecSize is the last lEndPos plus two. siNumCol and
 * siNumIdx always match the lengths of the lists beside them.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;


    /// <summary>
    /// Layout for OFFICE: a 7-byte key column, a description and two siType 2 columns, with the
    /// first column alone forming the primary index.
    /// </summary>
    public class OFFICE
    {
        /// <summary>
        /// Column entries in record order; siColId numbers them from 1, and index entries use it to
        /// name their key columns.
        /// </summary>
        public List<stHdrOO4Ocol> OFFICE_col { get; set; }
        public List<stHdrOO4Oindex> OFFICE_idx { get; set; }
        /// <summary>
        /// Holds the same list objects as the two properties above. Editing a list in place
        /// therefore also changes the header, but assigning a new list to a property afterwards
        /// does not.
        /// </summary>
        public stHdrOO4Otbl OFFICE_tab { get; set; }
        /// <summary>
        /// Returns whatever the property currently holds, which is the constructor-built header
        /// unless a caller has replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OFFICE_tab;
        }
        /// <summary>
        /// Every instance builds its own fresh lists, so two OFFICE objects never share column or
        /// index entries.
        /// </summary>
        public OFFICE()
        {
            // In this file, siType 96 and siType 1 columns have an lMaxLen of lPrec plus one (6
            // gives 7, 30 gives 31). siType 2 and 12 columns always take 8 bytes whatever their
            // lPrec.
            OFFICE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Office", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Color", siType=2, lPrec=10, lBegPos=52, lEndPos=60, lMaxLen=8 }
            };
            // lKeyLen adds two bytes to each key column's lMaxLen, the same per-column spacing the
            // record uses: the Office column is 7 bytes, giving 9.
            OFFICE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="OFFICE",siIdxId=1,szName="OFFICE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{ 1 } }            };
            // Built last because it takes the current list references; built before the lists,
            // pColumn and pIndex would be null. lRecSize 62 is Color's end, 60, plus two.
            // siPrimaryIdx 0 is the position in pIndex of the entry flagged siPrimary=1.
            OFFICE_tab = new stHdrOO4Otbl() { szTableName = "OFFICE", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = OFFICE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OFFICE_idx };
        }
    }
    /// <summary>
    /// Layout for ONLINE_COMMENT, keyed by its first column, Id. The 4001-byte Comment column sits
    /// fourth, so every column after it starts past offset 4000.
    /// </summary>
    public class ONLINE_COMMENT
    {
        public List<stHdrOO4Ocol> ONLINE_COMMENT_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_COMMENT_idx { get; set; }
        public stHdrOO4Otbl ONLINE_COMMENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_COMMENT_tab;
        }
        public ONLINE_COMMENT()
        {
            // Comment occupies 30 to 4031 (lMaxLen 4001). Deleted therefore begins at 4031 plus
            // two, which is 4033. Each later 8-byte column starts 10 bytes after the previous one.
            ONLINE_COMMENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="RequestId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Date", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Comment", siType=1, lPrec=4000, lBegPos=30, lEndPos=4031, lMaxLen=4001 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Deleted", siType=2, lPrec=5, lBegPos=4033, lEndPos=4041, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="Audit", siType=2, lPrec=10, lBegPos=4043, lEndPos=4051, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="IsContactNote", siType=2, lPrec=5, lBegPos=4053, lEndPos=4061, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="Time", siType=2, lPrec=10, lBegPos=4063, lEndPos=4071, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=9, szName="EntryUser", siType=2, lPrec=10, lBegPos=4073, lEndPos=4081, lMaxLen=8 }
            };
            // One-column primary key on Id: lMaxLen 8 plus two gives lKeyLen 10, the value every
            // Id-keyed index below repeats.
            ONLINE_COMMENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="ONLINE_COMMENT",siIdxId=1,szName="ONLINE_COMMENT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 1 } }            };
            // lRecSize 4083 is EntryUser's end, 4081, plus two; siNumCol 9 matches the nine
            // entries above.
            ONLINE_COMMENT_tab = new stHdrOO4Otbl() { szTableName = "ONLINE_COMMENT", siNumCol = 9, lRecSize = 4083, lBufSize = 4122, pColumn = ONLINE_COMMENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_COMMENT_idx };
        }
    }
    /// <summary>
    /// Layout for ONLINE_COMMENTHIS: the ONLINE_COMMENT columns in the same order with CommentId
    /// inserted second. That gives ten columns and the same single-column primary key on Id.
    /// </summary>
    public class ONLINE_COMMENTHIS
    {
        public List<stHdrOO4Ocol> ONLINE_COMMENTHIS_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_COMMENTHIS_idx { get; set; }
        public stHdrOO4Otbl ONLINE_COMMENTHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_COMMENTHIS_tab;
        }
        public ONLINE_COMMENTHIS()
        {
            // Inserting the 8-byte CommentId at 10 shifts every later column by 10 bytes compared
            // with ONLINE_COMMENT. Comment starts at 40 rather than 30, and EntryUser ends at 4091
            // rather than 4081.
            ONLINE_COMMENTHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="CommentId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="RequestId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Date", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Comment", siType=1, lPrec=4000, lBegPos=40, lEndPos=4041, lMaxLen=4001 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="Deleted", siType=2, lPrec=5, lBegPos=4043, lEndPos=4051, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="Audit", siType=2, lPrec=10, lBegPos=4053, lEndPos=4061, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="IsContactNote", siType=2, lPrec=5, lBegPos=4063, lEndPos=4071, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=9, szName="Time", siType=2, lPrec=10, lBegPos=4073, lEndPos=4081, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=10, szName="EntryUser", siType=2, lPrec=10, lBegPos=4083, lEndPos=4091, lMaxLen=8 }
            };
            ONLINE_COMMENTHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="ONLINE_COMMENTHIS",siIdxId=1,szName="ONLINE_COMMENTHIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 1 } }            };
            // lRecSize 4093 is 4091 plus two, again 10 more than ONLINE_COMMENT's 4083.
            ONLINE_COMMENTHIS_tab = new stHdrOO4Otbl() { szTableName = "ONLINE_COMMENTHIS", siNumCol = 10, lRecSize = 4093, lBufSize = 4138, pColumn = ONLINE_COMMENTHIS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_COMMENTHIS_idx };
        }
    }
    /// <summary>
    /// Layout for ONLINE_CUSTOMIZEDQUESTION: an Id key, one 256-byte Question column and four
    /// siType 2 columns.
    /// </summary>
    public class ONLINE_CUSTOMIZEDQUESTION
    {
        public List<stHdrOO4Ocol> ONLINE_CUSTOMIZEDQUESTION_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_CUSTOMIZEDQUESTION_idx { get; set; }
        public stHdrOO4Otbl ONLINE_CUSTOMIZEDQUESTION_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_CUSTOMIZEDQUESTION_tab;
        }
        public ONLINE_CUSTOMIZEDQUESTION()
        {
            // Question spans 10 to 266 (lPrec 255, lMaxLen 256), so Type starts at 268 and the
            // last column, Order, ends at 306.
            ONLINE_CUSTOMIZEDQUESTION_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Question", siType=1, lPrec=255, lBegPos=10, lEndPos=266, lMaxLen=256 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=268, lEndPos=276, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Required", siType=2, lPrec=5, lBegPos=278, lEndPos=286, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Section", siType=2, lPrec=5, lBegPos=288, lEndPos=296, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="Order", siType=2, lPrec=5, lBegPos=298, lEndPos=306, lMaxLen=8 }
            };
            ONLINE_CUSTOMIZEDQUESTION_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="ONLINE_CUSTOMIZEDQUESTION",siIdxId=1,szName="ONLINE_CUSTOMIZEDQUESTION_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 1 } }            };
            // lRecSize 308 is Order's end, 306, plus two.
            ONLINE_CUSTOMIZEDQUESTION_tab = new stHdrOO4Otbl() { szTableName = "ONLINE_CUSTOMIZEDQUESTION", siNumCol = 6, lRecSize = 308, lBufSize = 330, pColumn = ONLINE_CUSTOMIZEDQUESTION_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_CUSTOMIZEDQUESTION_idx };
        }
    }
    /// <summary>
    /// Layout for ONLINE_CUSTOMIZEDQUESTION_ANSWER, the only table here with two indexes.
    /// </summary>
    public class ONLINE_CUSTOMIZEDQUESTION_ANSWER
    {
        public List<stHdrOO4Ocol> ONLINE_CUSTOMIZEDQUESTION_ANSWER_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx { get; set; }
        public stHdrOO4Otbl ONLINE_CUSTOMIZEDQUESTION_ANSWER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_CUSTOMIZEDQUESTION_ANSWER_tab;
        }
        public ONLINE_CUSTOMIZEDQUESTION_ANSWER()
        {
            // OnlineCustomizedQuestionId is the second column, which the secondary index below
            // points at by siColId 2.
            ONLINE_CUSTOMIZEDQUESTION_ANSWER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="OnlineCustomizedQuestionId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Answer", siType=1, lPrec=255, lBegPos=20, lEndPos=276, lMaxLen=256 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Order", siType=2, lPrec=5, lBegPos=278, lEndPos=286, lMaxLen=8 }
            };
            // The first entry is the primary key on Id, flagged unique. The second, siIdxId 2, has
            // siPrimary and siUnique both 0 and keys OnlineCustomizedQuestionId. Both key one
            // 8-byte column, hence lKeyLen 10 each.
            ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="ONLINE_CUSTOMIZEDQUESTION_ANSWER",siIdxId=1,szName="ONLINE_CUSTOMIZEDQUESTION_ANSWER_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 1 } },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="ONLINE_CUSTOMIZEDQUESTION_ANSWER",siIdxId=2,szName="ONLINE_CUSTOMIZEDQUESTION_ANSWER_QUESTIONIDKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 2 } }            };
            // siNumIdx 2 matches the two index entries, and siPrimaryIdx 0 picks the first of
            // them, the one flagged siPrimary=1.
            ONLINE_CUSTOMIZEDQUESTION_ANSWER_tab = new stHdrOO4Otbl() { szTableName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER", siNumCol = 4, lRecSize = 288, lBufSize = 298, pColumn = ONLINE_CUSTOMIZEDQUESTION_ANSWER_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx };
        }
    }
    /// <summary>
    /// Layout for ONLINE_PATIENT: thirteen columns keyed by Id, mostly siType 1 columns of
    /// differing widths.
    /// </summary>
    public class ONLINE_PATIENT
    {
        public List<stHdrOO4Ocol> ONLINE_PATIENT_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_PATIENT_idx { get; set; }
        public stHdrOO4Otbl ONLINE_PATIENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_PATIENT_tab;
        }
        public ONLINE_PATIENT()
        {
            // Offsets follow the same rule with uneven widths. LastName spans 10 to 36 (26 bytes),
            // FirstName runs from 38 to 69, and Birth starts at 71. The five 101-byte columns from
            // Email onward run from 124 to 637.
            ONLINE_PATIENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="LastName", siType=1, lPrec=25, lBegPos=10, lEndPos=36, lMaxLen=26 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="FirstName", siType=1, lPrec=30, lBegPos=38, lEndPos=69, lMaxLen=31 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Birth", siType=12, lPrec=1, lBegPos=71, lEndPos=79, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Sex", siType=2, lPrec=5, lBegPos=81, lEndPos=89, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="ContactPhone", siType=1, lPrec=20, lBegPos=91, lEndPos=112, lMaxLen=21 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="ContactType", siType=2, lPrec=5, lBegPos=114, lEndPos=122, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="Email", siType=1, lPrec=100, lBegPos=124, lEndPos=225, lMaxLen=101 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=9, szName="InsPlanType", siType=1, lPrec=100, lBegPos=227, lEndPos=328, lMaxLen=101 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=10, szName="InsCompany", siType=1, lPrec=100, lBegPos=330, lEndPos=431, lMaxLen=101 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=11, szName="InsGroupNo", siType=1, lPrec=100, lBegPos=433, lEndPos=534, lMaxLen=101 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=12, szName="InsSubscriberNo", siType=1, lPrec=100, lBegPos=536, lEndPos=637, lMaxLen=101 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=13, szName="Patient", siType=2, lPrec=10, lBegPos=639, lEndPos=647, lMaxLen=8 }
            };
            ONLINE_PATIENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="ONLINE_PATIENT",siIdxId=1,szName="ONLINE_PATIENT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 1 } }            };
            // lRecSize 649 is the Patient column's end, 647, plus two.
            ONLINE_PATIENT_tab = new stHdrOO4Otbl() { szTableName = "ONLINE_PATIENT", siNumCol = 13, lRecSize = 649, lBufSize = 682, pColumn = ONLINE_PATIENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_PATIENT_idx };
        }
    }
    /// <summary>
    /// Layout for ONLINE_REQAPPTJT: two 8-byte columns and nothing else, both forming the key.
    /// </summary>
    public class ONLINE_REQAPPTJT
    {
        public List<stHdrOO4Ocol> ONLINE_REQAPPTJT_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_REQAPPTJT_idx { get; set; }
        public stHdrOO4Otbl ONLINE_REQAPPTJT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQAPPTJT_tab;
        }
        public ONLINE_REQAPPTJT()
        {
            ONLINE_REQAPPTJT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="RequestId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Appointment", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 }
            };
            // The only composite key here: siColIdxId lists siColId 1 then 2, and siFldsInKey is
            // 2. lKeyLen is 8 plus 2 for each column, giving 20, which equals this table's whole
            // lRecSize.
            ONLINE_REQAPPTJT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="ONLINE_REQAPPTJT",siIdxId=1,szName="ONLINE_REQAPPTJT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{ 1,  2 } }            };
            // lRecSize 20 is Appointment's end, 18, plus two; with one index entry, siNumIdx is 1.
            ONLINE_REQAPPTJT_tab = new stHdrOO4Otbl() { szTableName = "ONLINE_REQAPPTJT", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = ONLINE_REQAPPTJT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_REQAPPTJT_idx };
        }
    }
    /// <summary>
    /// Layout for ONLINE_REQEVENT: an Id key, RequestId and Event columns, a 256-byte Details
    /// column and an Audit column.
    /// </summary>
    public class ONLINE_REQEVENT
    {
        public List<stHdrOO4Ocol> ONLINE_REQEVENT_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_REQEVENT_idx { get; set; }
        public stHdrOO4Otbl ONLINE_REQEVENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQEVENT_tab;
        }
        public ONLINE_REQEVENT()
        {
            // Details spans 30 to 286 (lPrec 255), so Audit starts at 288 and ends at 296.
            ONLINE_REQEVENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="RequestId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Event", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Details", siType=1, lPrec=255, lBegPos=30, lEndPos=286, lMaxLen=256 },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=288, lEndPos=296, lMaxLen=8 }
            };
            // Same single-column Id key as the other Id-keyed tables, so lKeyLen is again 8 plus
            // 2.
            ONLINE_REQEVENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="ONLINE_REQEVENT",siIdxId=1,szName="ONLINE_REQEVENT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 1 } }            };
            // lRecSize 298 is Audit's end, 296, plus two; siNumCol 5 matches the five column
            // entries.
            ONLINE_REQEVENT_tab = new stHdrOO4Otbl() { szTableName = "ONLINE_REQEVENT", siNumCol = 5, lRecSize = 298, lBufSize = 314, pColumn = ONLINE_REQEVENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_REQEVENT_idx };
        }
    }
}
