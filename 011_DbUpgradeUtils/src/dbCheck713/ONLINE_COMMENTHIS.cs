/*
 * Holds the ONLINE_COMMENTHIS layout: the nine ONLINE_COMMENT columns in the same order with a
 * CommentId column inserted after Id, a unique primary index on Id, and a header tying the lists
 * together. Everything is set in the constructor and read through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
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
            // Inserting CommentId shifts every later column 10 bytes further than in
            // ONLINE_COMMENT: RequestId starts at 20 instead of 10, and Comment spans 40 to 4041
            // instead of 30 to 4031.
            ONLINE_COMMENTHIS_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "CommentId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "RequestId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 }, new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 8, szName = "IsContactNote", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 9, szName = "Time", siType = 2, lPrec = 10, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 10, szName = "EntryUser", siType = 2, lPrec = 10, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8 } };
            ONLINE_COMMENTHIS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The key is siColId 1, Id, so lKeyLen is its lMaxLen 8 plus 2 = 10.
                    szTableName = "ONLINE_COMMENTHIS",siIdxId=1,szName="ONLINE_COMMENTHIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId = new short[] { 1 }
                }
            };
            // siNumCol 10 matches the list; lRecSize 4093 is EntryUser's lEndPos 4091 plus 2, and
            // lBufSize 4138 is a separate value.
            ONLINE_COMMENTHIS_tab = new stHdrOO4Otbl() { szTableName = "ONLINE_COMMENTHIS", siNumCol = 10, lRecSize = 4093, lBufSize = 4138, pColumn = ONLINE_COMMENTHIS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ONLINE_COMMENTHIS_idx };
        }
    }//class ONLINE_COMMENTHIS
}
