/*
 * Describes the CUSTMSG table: five columns, one of them a very wide Message field, and one unique
 * primary index on MessageId. The constructor builds the column list, then the index list, then
 * the header that points at both, and GetTableDefn returns that header. Message dominates the
 * record size, so resizing it moves both columns after it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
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
            CUSTMSG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Message (siType 1, lPrec 4000) takes 4001 bytes from 20 to 4021. LANGCD
                    // therefore starts at 4023 and MessageType at 4032, and changing Message's
                    // length shifts both.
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
            CUSTMSG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                {
                    // Only MessageId is keyed, giving one 10-byte slot. No index in this table
                    // includes ProfileId or LANGCD.
                    szTableName = "CUSTMSG", 
                    siIdxId = 1, 
                    szName = "CUSTMSG_PK", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 1, 
                    lKeyLen = 10, 
                    siColIdxId = new short[]{1}
                }
            };
            // lRecSize 4042 is MessageType's end of 4040 plus 2. lBufSize 4058 is a separate
            // figure. siNumCol 5 and siNumIdx 1 must match the lists.
            CUSTMSG_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTMSG", 
                siNumCol = 5, 
                lRecSize = 4042, 
                lBufSize = 4058, 
                pColumn = CUSTMSG_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = CUSTMSG_idx
            };
        }
    }
}
