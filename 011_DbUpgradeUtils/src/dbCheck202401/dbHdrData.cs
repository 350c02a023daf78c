/*
 * Describes nine tables as fixed in-memory definitions, one class per table. Each constructor
 * fills three things in a set order: a column list, a one-entry primary-index list, and a table
 * header whose pColumn and pIndex refer to those same two lists. GetTableDefn then returns that
 * header. Every count, position and length is a literal and is not derived from the lists. So a
 * change to a column must be carried by hand into the later columns' positions, the key length and
 * the header sizes.
 */
using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// The single Reason column fills the whole record. It spans positions 0 to 31, so lRecSize 33
    /// is 31 plus 2. The same 33 appears as lKeyLen because the key is that lone column.
    /// </summary>
    public class ODEXTRSN
    {
        /// <summary>
        /// Column descriptors in siColId order. Throughout this file, lEndPos is lBegPos plus
        /// lMaxLen, and each column begins two positions after the previous column's lEndPos.
        /// </summary>
        public List<stHdrOO4Ocol> ODEXTRSN_col { get; set; }
        public List<stHdrOO4Oindex> ODEXTRSN_idx { get; set; }

        /// <summary>
        /// Built last in the constructor. Changes made to the column or index lists show through
        /// this header because it holds the same list references. Assigning a new list to
        /// ODEXTRSN_col or ODEXTRSN_idx afterwards does not update the header, which keeps the old
        /// list.
        /// </summary>
        public stHdrOO4Otbl ODEXTRSN_tab { get; set; }

        /// <summary>
        /// Returns the header instance created by the constructor, not a copy. All callers of one
        /// ODEXTRSN object therefore share, and can alter, the same definition. It stays non-null
        /// after construction unless the public setter clears it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (ODEXTRSN_tab);
        }

        public ODEXTRSN()
        {

            // lMaxLen 31 is lPrec 30 plus 1. That plus-one rule holds for every column in this
            // file whose siType is 1 or 96. Columns with siType 2 or 12 take 8 positions whatever
            // their lPrec.
            ODEXTRSN_col = new List<stHdrOO4Ocol>
              {
new stHdrOO4Ocol { siColId=1, szName="Reason" , siType =1 , lPrec=30 , lBegPos=0 , lEndPos=31 , lMaxLen=31},
              };

            ODEXTRSN_idx = new List<stHdrOO4Oindex>();

            // The only index, flagged primary and unique. siColIdxId holds siColId values (here 1,
            // the Reason column), and siFldsInKey 1 matches its single entry. lKeyLen 33 is the
            // key column's lEndPos 31 plus 2.
            ODEXTRSN_idx.Add(new stHdrOO4Oindex { szTableName = "ODEXTRSN", siIdxId = 1, szName = "ODEXTRSN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1
                        , lKeyLen = 33,
                                        siColIdxId = new Int16[]{ 1,
                        } });


            // siNumCol and siNumIdx repeat the list counts as literals. siPrimaryIdx 0 is the
            // position of the sole entry in pIndex, while that entry's own siIdxId is 1. lRecSize
            // is the last column's lEndPos plus 2.
            ODEXTRSN_tab = new stHdrOO4Otbl{ szTableName="ODEXTRSN" , siNumCol = 1, lRecSize =33 , lBufSize = 34
                        ,pColumn = ODEXTRSN_col, siNumIdx=1, siPrimaryIdx=0, pIndex = ODEXTRSN_idx};

        }
    }



    /// <summary>
    /// Four columns with two-position gaps: Overdue 0–7, Limit 9–17, Frequency 19–27 and Date
    /// 29–37. lRecSize 39 is 37 plus 2.
    /// </summary>
    public class ODLIMITS
    {
        public List<stHdrOO4Ocol> ODLIMITS_col { get; set; }
        public List<stHdrOO4Oindex> ODLIMITS_idx { get; set; }

        public stHdrOO4Otbl ODLIMITS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (ODLIMITS_tab);
        }

        public ODLIMITS()
        {

            ODLIMITS_col = new List<stHdrOO4Ocol>
              {
new stHdrOO4Ocol { siColId=1, szName="Overdue" , siType =96 , lPrec=6 , lBegPos=0 , lEndPos=7 , lMaxLen=7},
new stHdrOO4Ocol { siColId=2, szName="Limit" , siType =2 , lPrec=10 , lBegPos=9 , lEndPos=17 , lMaxLen=8},
new stHdrOO4Ocol { siColId=3, szName="Frequency" , siType =2 , lPrec=10 , lBegPos=19 , lEndPos=27 , lMaxLen=8},
new stHdrOO4Ocol { siColId=4, szName="Date" , siType =12 , lPrec=1 , lBegPos=29 , lEndPos=37 , lMaxLen=8},
              };

            ODLIMITS_idx = new List<stHdrOO4Oindex>();

            // The key is Overdue alone, so lKeyLen 9 is its lEndPos 7 plus 2.
            ODLIMITS_idx.Add(new stHdrOO4Oindex { szTableName = "ODLIMITS", siIdxId = 1, szName = "ODLIMITS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1
                        , lKeyLen = 9,
                                        siColIdxId = new Int16[]{ 1,
                        } });


            // siNumCol 4 must track the four descriptors above. Adding a fifth column after Date
            // would also move lRecSize past 39.
            ODLIMITS_tab = new stHdrOO4Otbl{ szTableName="ODLIMITS" , siNumCol = 4, lRecSize =39 , lBufSize = 58
                        ,pColumn = ODLIMITS_col, siNumIdx=1, siPrimaryIdx=0, pIndex = ODLIMITS_idx};

        }
    }



    /// <summary>
    /// The key column OdMsgRcp ends at 8, so lKeyLen is 10. The last column, UGroup, runs 29 to 36,
    /// which gives lRecSize 38.
    /// </summary>
    public class ODMSGRCP
    {
        public List<stHdrOO4Ocol> ODMSGRCP_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGRCP_idx { get; set; }

        public stHdrOO4Otbl ODMSGRCP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (ODMSGRCP_tab);
        }

        public ODMSGRCP()
        {

            ODMSGRCP_col = new List<stHdrOO4Ocol>
              {
new stHdrOO4Ocol { siColId=1, szName="OdMsgRcp" , siType =2 , lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8},
new stHdrOO4Ocol { siColId=2, szName="OdueMsg" , siType =96 , lPrec=6 , lBegPos=10 , lEndPos=17 , lMaxLen=7},
new stHdrOO4Ocol { siColId=3, szName="User" , siType =2 , lPrec=10 , lBegPos=19 , lEndPos=27 , lMaxLen=8},
new stHdrOO4Ocol { siColId=4, szName="UGroup" , siType =96 , lPrec=6 , lBegPos=29 , lEndPos=36 , lMaxLen=7},
              };

            ODMSGRCP_idx = new List<stHdrOO4Oindex>();

            // As in the other tables, the key holds only column 1 even though User and UGroup sit
            // in the same record.
            ODMSGRCP_idx.Add(new stHdrOO4Oindex { szTableName = "ODMSGRCP", siIdxId = 1, szName = "ODMSGRCP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1
                        , lKeyLen = 10,
                                        siColIdxId = new Int16[]{ 1,
                        } });


            ODMSGRCP_tab = new stHdrOO4Otbl{ szTableName="ODMSGRCP" , siNumCol = 4, lRecSize =38 , lBufSize = 46
                        ,pColumn = ODMSGRCP_col, siNumIdx=1, siPrimaryIdx=0, pIndex = ODMSGRCP_idx};

        }
    }



    /// <summary>
    /// Producer has siType 96 and lPrec 10, so it takes 11 positions (20 to 31). The User column
    /// beside it has siType 2 and the same lPrec 10, yet takes only 8.
    /// </summary>
    public class ODMSGSNT
    {
        public List<stHdrOO4Ocol> ODMSGSNT_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGSNT_idx { get; set; }

        public stHdrOO4Otbl ODMSGSNT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (ODMSGSNT_tab);
        }

        public ODMSGSNT()
        {

            ODMSGSNT_col = new List<stHdrOO4Ocol>
              {
new stHdrOO4Ocol { siColId=1, szName="OdMsgSnt" , siType =2 , lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8},
new stHdrOO4Ocol { siColId=2, szName="Patient" , siType =2 , lPrec=10 , lBegPos=10 , lEndPos=18 , lMaxLen=8},
new stHdrOO4Ocol { siColId=3, szName="Producer" , siType =96 , lPrec=10 , lBegPos=20 , lEndPos=31 , lMaxLen=11},
new stHdrOO4Ocol { siColId=4, szName="Overdue" , siType =96 , lPrec=6 , lBegPos=33 , lEndPos=40 , lMaxLen=7},
new stHdrOO4Ocol { siColId=5, szName="User" , siType =2 , lPrec=10 , lBegPos=42 , lEndPos=50 , lMaxLen=8},
new stHdrOO4Ocol { siColId=6, szName="Type" , siType =2 , lPrec=5 , lBegPos=52 , lEndPos=60 , lMaxLen=8},
new stHdrOO4Ocol { siColId=7, szName="Date" , siType =12 , lPrec=1 , lBegPos=62 , lEndPos=70 , lMaxLen=8},
              };

            ODMSGSNT_idx = new List<stHdrOO4Oindex>();

            ODMSGSNT_idx.Add(new stHdrOO4Oindex { szTableName = "ODMSGSNT", siIdxId = 1, szName = "ODMSGSNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1
                        , lKeyLen = 10,
                                        siColIdxId = new Int16[]{ 1,
                        } });


            // Seven columns with Date last, ending at 70, so lRecSize is 72. The key is OdMsgSnt,
            // ending at 8, giving lKeyLen 10.
            ODMSGSNT_tab = new stHdrOO4Otbl{ szTableName="ODMSGSNT" , siNumCol = 7, lRecSize =72 , lBufSize = 98
                        ,pColumn = ODMSGSNT_col, siNumIdx=1, siPrimaryIdx=0, pIndex = ODMSGSNT_idx};

        }
    }



    /// <summary>
    /// The four columns after OdueMsg are siType 2 with lPrec 5, each 8 wide. OtherRecipients ends
    /// at 47, so lRecSize is 49. The key OdueMsg ends at 7, giving lKeyLen 9.
    /// </summary>
    public class ODUEMSG
    {
        public List<stHdrOO4Ocol> ODUEMSG_col { get; set; }
        public List<stHdrOO4Oindex> ODUEMSG_idx { get; set; }

        public stHdrOO4Otbl ODUEMSG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (ODUEMSG_tab);
        }

        public ODUEMSG()
        {

            ODUEMSG_col = new List<stHdrOO4Ocol>
              {
new stHdrOO4Ocol { siColId=1, szName="OdueMsg" , siType =96 , lPrec=6 , lBegPos=0 , lEndPos=7 , lMaxLen=7},
new stHdrOO4Ocol { siColId=2, szName="Producer" , siType =2 , lPrec=5 , lBegPos=9 , lEndPos=17 , lMaxLen=8},
new stHdrOO4Ocol { siColId=3, szName="GroupLeader" , siType =2 , lPrec=5 , lBegPos=19 , lEndPos=27 , lMaxLen=8},
new stHdrOO4Ocol { siColId=4, szName="PatientManager" , siType =2 , lPrec=5 , lBegPos=29 , lEndPos=37 , lMaxLen=8},
new stHdrOO4Ocol { siColId=5, szName="OtherRecipients" , siType =2 , lPrec=5 , lBegPos=39 , lEndPos=47 , lMaxLen=8},
              };

            ODUEMSG_idx = new List<stHdrOO4Oindex>();

            ODUEMSG_idx.Add(new stHdrOO4Oindex { szTableName = "ODUEMSG", siIdxId = 1, szName = "ODUEMSG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1
                        , lKeyLen = 9,
                                        siColIdxId = new Int16[]{ 1,
                        } });


            ODUEMSG_tab = new stHdrOO4Otbl{ szTableName="ODUEMSG" , siNumCol = 5, lRecSize =49 , lBufSize = 74
                        ,pColumn = ODUEMSG_col, siNumIdx=1, siPrimaryIdx=0, pIndex = ODUEMSG_idx};

        }
    }



    /// <summary>
    /// Description and PrintDescription each take 31 positions for lPrec 30. Amount has lPrec 0 but
    /// still takes 8, 75 to 83. Taxable ends at 113, so lRecSize is 115.
    /// </summary>
    public class OFCHARGE
    {
        public List<stHdrOO4Ocol> OFCHARGE_col { get; set; }
        public List<stHdrOO4Oindex> OFCHARGE_idx { get; set; }

        public stHdrOO4Otbl OFCHARGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (OFCHARGE_tab);
        }

        public OFCHARGE()
        {

            OFCHARGE_col = new List<stHdrOO4Ocol>
              {
new stHdrOO4Ocol { siColId=1, szName="OfficeCharge" , siType =96 , lPrec=6 , lBegPos=0 , lEndPos=7 , lMaxLen=7},
new stHdrOO4Ocol { siColId=2, szName="Description" , siType =96 , lPrec=30 , lBegPos=9 , lEndPos=40 , lMaxLen=31},
new stHdrOO4Ocol { siColId=3, szName="PrintDescription" , siType =96 , lPrec=30 , lBegPos=42 , lEndPos=73 , lMaxLen=31},
new stHdrOO4Ocol { siColId=4, szName="Amount" , siType =2 , lPrec=0 , lBegPos=75 , lEndPos=83 , lMaxLen=8},
new stHdrOO4Ocol { siColId=5, szName="Inactive" , siType =2 , lPrec=5 , lBegPos=85 , lEndPos=93 , lMaxLen=8},
new stHdrOO4Ocol { siColId=6, szName="IsPrepay" , siType =2 , lPrec=5 , lBegPos=95 , lEndPos=103 , lMaxLen=8},
new stHdrOO4Ocol { siColId=7, szName="Taxable" , siType =2 , lPrec=5 , lBegPos=105 , lEndPos=113 , lMaxLen=8},
              };

            OFCHARGE_idx = new List<stHdrOO4Oindex>();

            // The key is OfficeCharge, ending at 7, so lKeyLen is 9, the same as for the other
            // tables keyed on a 7-wide column.
            OFCHARGE_idx.Add(new stHdrOO4Oindex { szTableName = "OFCHARGE", siIdxId = 1, szName = "OFCHARGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1
                        , lKeyLen = 9,
                                        siColIdxId = new Int16[]{ 1,
                        } });


            OFCHARGE_tab = new stHdrOO4Otbl{ szTableName="OFCHARGE" , siNumCol = 7, lRecSize =115 , lBufSize = 146
                        ,pColumn = OFCHARGE_col, siNumIdx=1, siPrimaryIdx=0, pIndex = OFCHARGE_idx};

        }
    }



    /// <summary>
    /// Office, positions 0 to 7, is the key, giving lKeyLen 9. Color ends at 60, so lRecSize is 62.
    /// </summary>
    public class OFFICE
    {
        public List<stHdrOO4Ocol> OFFICE_col { get; set; }
        public List<stHdrOO4Oindex> OFFICE_idx { get; set; }

        public stHdrOO4Otbl OFFICE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (OFFICE_tab);
        }

        public OFFICE()
        {

            OFFICE_col = new List<stHdrOO4Ocol>
              {
new stHdrOO4Ocol { siColId=1, szName="Office" , siType =96 , lPrec=6 , lBegPos=0 , lEndPos=7 , lMaxLen=7},
new stHdrOO4Ocol { siColId=2, szName="Description" , siType =96 , lPrec=30 , lBegPos=9 , lEndPos=40 , lMaxLen=31},
new stHdrOO4Ocol { siColId=3, szName="Inactive" , siType =2 , lPrec=5 , lBegPos=42 , lEndPos=50 , lMaxLen=8},
new stHdrOO4Ocol { siColId=4, szName="Color" , siType =2 , lPrec=10 , lBegPos=52 , lEndPos=60 , lMaxLen=8},
              };

            OFFICE_idx = new List<stHdrOO4Oindex>();

            OFFICE_idx.Add(new stHdrOO4Oindex { szTableName = "OFFICE", siIdxId = 1, szName = "OFFICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1
                        , lKeyLen = 9,
                                        siColIdxId = new Int16[]{ 1,
                        } });


            OFFICE_tab = new stHdrOO4Otbl{ szTableName="OFFICE" , siNumCol = 4, lRecSize =62 , lBufSize = 74
                        ,pColumn = OFFICE_col, siNumIdx=1, siPrimaryIdx=0, pIndex = OFFICE_idx};

        }
    }



    /// <summary>
    /// The Comment column dominates the record. lPrec 4000 gives it 4001 positions, from 30 to
    /// 4031, so every later column starts at 4033 or beyond and lRecSize reaches 4083.
    /// </summary>
    public class ONLINE_COMMENT
    {
        public List<stHdrOO4Ocol> ONLINE_COMMENT_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_COMMENT_idx { get; set; }

        public stHdrOO4Otbl ONLINE_COMMENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (ONLINE_COMMENT_tab);
        }

        public ONLINE_COMMENT()
        {

            ONLINE_COMMENT_col = new List<stHdrOO4Ocol>
              {
new stHdrOO4Ocol { siColId=1, szName="Id" , siType =2 , lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8},
new stHdrOO4Ocol { siColId=2, szName="RequestId" , siType =2 , lPrec=10 , lBegPos=10 , lEndPos=18 , lMaxLen=8},
new stHdrOO4Ocol { siColId=3, szName="Date" , siType =12 , lPrec=1 , lBegPos=20 , lEndPos=28 , lMaxLen=8},
new stHdrOO4Ocol { siColId=4, szName="Comment" , siType =1 , lPrec=4000 , lBegPos=30 , lEndPos=4031 , lMaxLen=4001},
new stHdrOO4Ocol { siColId=5, szName="Deleted" , siType =2 , lPrec=5 , lBegPos=4033 , lEndPos=4041 , lMaxLen=8},
new stHdrOO4Ocol { siColId=6, szName="Audit" , siType =2 , lPrec=10 , lBegPos=4043 , lEndPos=4051 , lMaxLen=8},
new stHdrOO4Ocol { siColId=7, szName="IsContactNote" , siType =2 , lPrec=5 , lBegPos=4053 , lEndPos=4061 , lMaxLen=8},
new stHdrOO4Ocol { siColId=8, szName="Time" , siType =2 , lPrec=10 , lBegPos=4063 , lEndPos=4071 , lMaxLen=8},
new stHdrOO4Ocol { siColId=9, szName="EntryUser" , siType =2 , lPrec=10 , lBegPos=4073 , lEndPos=4081 , lMaxLen=8},
              };

            ONLINE_COMMENT_idx = new List<stHdrOO4Oindex>();

            // The key is Id, 0 to 8, so lKeyLen 10 stays small even though the record exceeds 4000
            // positions.
            ONLINE_COMMENT_idx.Add(new stHdrOO4Oindex { szTableName = "ONLINE_COMMENT", siIdxId = 1, szName = "ONLINE_COMMENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1
                        , lKeyLen = 10,
                                        siColIdxId = new Int16[]{ 1,
                        } });


            // siNumCol 9 matches the nine descriptors. Changing Comment's lPrec would shift every
            // position after it as well as lRecSize 4083.
            ONLINE_COMMENT_tab = new stHdrOO4Otbl{ szTableName="ONLINE_COMMENT" , siNumCol = 9, lRecSize =4083 , lBufSize = 4122
                        ,pColumn = ONLINE_COMMENT_col, siNumIdx=1, siPrimaryIdx=0, pIndex = ONLINE_COMMENT_idx};

        }
    }



    /// <summary>
    /// Same columns as ONLINE_COMMENT, with CommentId inserted as column 2. Every later siColId is
    /// therefore one higher, and every later position is ten higher. Comment begins at 40 instead
    /// of 30, and lRecSize is 4093 rather than 4083.
    /// </summary>
    public class ONLINE_COMMENTHIS
    {
        public List<stHdrOO4Ocol> ONLINE_COMMENTHIS_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_COMMENTHIS_idx { get; set; }

        public stHdrOO4Otbl ONLINE_COMMENTHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (ONLINE_COMMENTHIS_tab);
        }

        public ONLINE_COMMENTHIS()
        {

            ONLINE_COMMENTHIS_col = new List<stHdrOO4Ocol>
              {
new stHdrOO4Ocol { siColId=1, szName="Id" , siType =2 , lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8},
new stHdrOO4Ocol { siColId=2, szName="CommentId" , siType =2 , lPrec=10 , lBegPos=10 , lEndPos=18 , lMaxLen=8},
new stHdrOO4Ocol { siColId=3, szName="RequestId" , siType =2 , lPrec=10 , lBegPos=20 , lEndPos=28 , lMaxLen=8},
new stHdrOO4Ocol { siColId=4, szName="Date" , siType =12 , lPrec=1 , lBegPos=30 , lEndPos=38 , lMaxLen=8},
new stHdrOO4Ocol { siColId=5, szName="Comment" , siType =1 , lPrec=4000 , lBegPos=40 , lEndPos=4041 , lMaxLen=4001},
new stHdrOO4Ocol { siColId=6, szName="Deleted" , siType =2 , lPrec=5 , lBegPos=4043 , lEndPos=4051 , lMaxLen=8},
new stHdrOO4Ocol { siColId=7, szName="Audit" , siType =2 , lPrec=10 , lBegPos=4053 , lEndPos=4061 , lMaxLen=8},
new stHdrOO4Ocol { siColId=8, szName="IsContactNote" , siType =2 , lPrec=5 , lBegPos=4063 , lEndPos=4071 , lMaxLen=8},
new stHdrOO4Ocol { siColId=9, szName="Time" , siType =2 , lPrec=10 , lBegPos=4073 , lEndPos=4081 , lMaxLen=8},
new stHdrOO4Ocol { siColId=10, szName="EntryUser" , siType =2 , lPrec=10 , lBegPos=4083 , lEndPos=4091 , lMaxLen=8},
              };

            ONLINE_COMMENTHIS_idx = new List<stHdrOO4Oindex>();

            // Still keyed on Id alone (siColIdxId 1), not on CommentId, with lKeyLen 10 from Id's
            // lEndPos 8.
            ONLINE_COMMENTHIS_idx.Add(new stHdrOO4Oindex { szTableName = "ONLINE_COMMENTHIS", siIdxId = 1, szName = "ONLINE_COMMENTHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1
                        , lKeyLen = 10,
                                        siColIdxId = new Int16[]{ 1,
                        } });


            // siNumCol 10 counts the inserted CommentId. EntryUser ends at 4091, so lRecSize is
            // 4093.
            ONLINE_COMMENTHIS_tab = new stHdrOO4Otbl{ szTableName="ONLINE_COMMENTHIS" , siNumCol = 10, lRecSize =4093 , lBufSize = 4138
                        ,pColumn = ONLINE_COMMENTHIS_col, siNumIdx=1, siPrimaryIdx=0, pIndex = ONLINE_COMMENTHIS_idx};

        }
    }

}
