/*
 * Sets up the fixed MSGSENT table description: seven columns with record offsets, three indexes,
 * and a header that references both lists. The primary key spans the first three columns, while
 * two non-unique indexes lead with User, one of them ordering User, Status, then Message.
 * GetTableDefn returns the header built at the end of the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{

    //
    //This structure defines the data definition for the MSGSENT Table
    //

    public class MSGSENT
    {
        public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
        public stHdrOO4Otbl MSGSENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MSGSENT_tab;
        }
        public MSGSENT()
        {
            // UGroup is type 96 with lPrec 6 and lMaxLen 7, so it ends at 27 and Status starts at
            // 29.
            MSGSENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "Message", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "UGroup", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "Status", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "UMsgFld", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 7, szName = "EMailStatus", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }
            };
            // siColIdxId lists siColId values in key order, and lKeyLen sums lMaxLen + 2 over
            // them: the primary key gives 10 + 10 + 9 = 29, and User, Status, Message give 10 + 10
            // + 10 = 30.
            var input = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName="MSGSENT", siIdxId = 1, szName="MSGSENT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=29, siColIdxId = new short[]{ 1, 2, 3 } },
                new stHdrOO4Oindex() {szTableName="MSGSENT", siIdxId = 2, szName="MSGSENT_USER", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{ 2 } },
                new stHdrOO4Oindex() {szTableName="MSGSENT", siIdxId = 3, szName="MSGSENT_USERSTATUSMSGKEY", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30, siColIdxId = new short[]{ 2, 4, 1 } }
            };
            MSGSENT_idx = input;
            // siNumIdx 3 matches the three entries above and siPrimaryIdx 0 points at
            // MSGSENT_PRIMARY; lRecSize 69 is the last lEndPos 67 plus 2.
            MSGSENT_tab = new stHdrOO4Otbl() { szTableName = "MSGSENT", siNumCol = 7, lRecSize = 69, lBufSize = 98, pColumn = MSGSENT_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = MSGSENT_idx };
        }
    }
}
