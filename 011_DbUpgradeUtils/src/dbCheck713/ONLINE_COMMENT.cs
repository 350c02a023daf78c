/*
 * Describes the nine-column ONLINE_COMMENT table, whose Comment column with lPrec 4000 takes most
 * of each record. The constructor builds the columns, a unique primary index on Id and a header
 * over both lists; GetTableDefn returns that header to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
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
            // Comment is siType 1 with lPrec 4000, so lMaxLen is 4001 and it spans 30 to 4031;
            // every later column is pushed past it, Deleted starting at 4031 plus 2 = 4033.
            ONLINE_COMMENT_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "RequestId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001 }, new stHdrOO4Ocol() { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4033, lEndPos = 4041, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 7, szName = "IsContactNote", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 8, szName = "Time", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 9, szName = "EntryUser", siType = 2, lPrec = 10, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8 } };
            ONLINE_COMMENT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 10 is Id's lMaxLen 8 plus 2.
                    szTableName = "ONLINE_COMMENT",siIdxId=1,szName="ONLINE_COMMENT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 4083 is EntryUser's lEndPos 4081 plus 2; resizing Comment means moving
            // every later lBegPos and lEndPos and this total together.
            ONLINE_COMMENT_tab = new stHdrOO4Otbl() { szTableName = "ONLINE_COMMENT", siNumCol = 9, lRecSize = 4083, lBufSize = 4122, pColumn = ONLINE_COMMENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_COMMENT_idx };
        }
    }//class ONLINE_COMMENT
}
