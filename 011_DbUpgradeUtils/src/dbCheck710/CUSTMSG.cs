/*
 * Sets up the CUSTMSG table definition: five columns dominated by one long text column, a unique
 * primary key on MessageId, and a table record GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CUSTMSG
    {
        public List<stHdrOO4Ocol> CUSTMSG_col { get; set; }
        public List<stHdrOO4Oindex> CUSTMSG_idx { get; set; }
        public stHdrOO4Otbl CUSTMSG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){ return CUSTMSG_tab;}
        public CUSTMSG()
        {
// Message, with lPrec 4000, takes 4001 bytes from 20 to 4021. That pushes LANGCD to 4023 and
// MessageType to 4032–4040, so lRecSize is 4042.
CUSTMSG_col = new List<stHdrOO4Ocol>() { 
 new(){ siColId = 1, szName = @"MessageId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} , 
 new(){ siColId = 2, szName = @"ProfileId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8} , 
 new(){ siColId = 3, szName = @"Message", siType = 1, lPrec = 4000, lBegPos = 20, lEndPos = 4021, lMaxLen = 4001} , 
 new(){ siColId = 4, szName = @"LANGCD", siType = 96, lPrec = 6, lBegPos = 4023, lEndPos = 4030, lMaxLen = 7} , 
 new(){ siColId = 5, szName = @"MessageType", siType = 2, lPrec = 5, lBegPos = 4032, lEndPos = 4040, lMaxLen = 8} 
};

List<stHdrOO4Oindex> _CUSTMSG_idx = new();
        // Only MessageId is indexed here, and lKeyLen 10 is its 8 bytes plus 2. ProfileId has no
        // index.
        _CUSTMSG_idx.Add(new(){szTableName = @"CUSTMSG", siIdxId = 1, szName = @"CUSTMSG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});
 CUSTMSG_idx = _CUSTMSG_idx;
CUSTMSG_tab = new(){szTableName=@"CUSTMSG", siNumCol = 5, lRecSize = 4042, lBufSize = 4058, pColumn = CUSTMSG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTMSG_idx};

        }
 }
}
