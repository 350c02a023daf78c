/*
 * Describes the CUSTMSG table as five columns with byte ranges, one primary index on MessageId,
 * and a header holding both lists; GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CUSTMSG
    {
        public List<stHdrOO4Ocol> CUSTMSG_col { get; set; }
        public List<stHdrOO4Oindex> CUSTMSG_idx { get; set; }
        public stHdrOO4Otbl CUSTMSG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTMSG_tab;
        }
        public CUSTMSG()
        {
            // Message spans 20–4021, so LANGCD starts at 4023 and MessageType at 4032. Resizing
            // any column shifts every later lBegPos and lEndPos.
            CUSTMSG_col = new List<stHdrOO4Ocol>() {
    new stHdrOO4Ocol
    {
        siColId = 1,
        szName = "MessageId",
        siType = 2,
        lPrec = 10,
        lBegPos = 0,
        lEndPos = 8,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 2,
        szName = "ProfileId",
        siType = 2,
        lPrec = 10,
        lBegPos = 10,
        lEndPos = 18,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 3,
        szName = "Message",
        siType = 1,
        lPrec = 4000,
        lBegPos = 20,
        lEndPos = 4021,
        lMaxLen = 4001
    },
    new stHdrOO4Ocol
    {
        siColId = 4,
        szName = "LANGCD",
        siType = 96,
        lPrec = 6,
        lBegPos = 4023,
        lEndPos = 4030,
        lMaxLen = 7
    },
    new stHdrOO4Ocol
    {
        siColId = 5,
        szName = "MessageType",
        siType = 2,
        lPrec = 5,
        lBegPos = 4032,
        lEndPos = 4040,
        lMaxLen = 8
    }
};
            CUSTMSG_idx = new List<stHdrOO4Oindex>() {
    new stHdrOO4Oindex
    {
        // The single key field is siColId 1, MessageId, and lKeyLen is 10 for that one field.
        szTableName = "CUSTMSG",
        siIdxId = 1,
        szName = "CUSTMSG_PK",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] {
            1
        }
    }
};
            // siNumCol 5 and lRecSize 4042 (the last lEndPos, 4040, plus 2) are literals, not
            // counted from the lists, so they must be changed along with them. siPrimaryIdx 0
            // points at CUSTMSG_PK, the first list entry.
            CUSTMSG_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTMSG",
                siNumCol = 5,
                lRecSize = 4042,
                lBufSize = 4058,
                pColumn = CUSTMSG_col,
                siNumIdx = 1,
                pIndex = CUSTMSG_idx,
                siPrimaryIdx = 0
            };
        }
    }
}
