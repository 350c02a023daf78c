/*
 * Describes the CUSTMSG table: five columns, including a Message column with lPrec 4000, a unique
 * primary index on MessageId alone, and a table descriptor combining them. The constructor builds
 * the column and index lists before the descriptor that takes them, and GetTableDefn returns that
 * descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CUSTMSG
    {
        public List<dbCheckShared.stHdrOO4Ocol> CUSTMSG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CUSTMSG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CUSTMSG_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CUSTMSG_tab;
        }

        public CUSTMSG()
        {
            // Message has lPrec 4000 and lMaxLen 4001 and spans 20..4021. That pushes LANGCD to
            // 4023 and MessageType to 4032, so changing its length moves both.
            CUSTMSG_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "MessageId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ProfileId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Message", siType = 1, lPrec = 4000, lBegPos = 20, lEndPos = 4021, lMaxLen = 4001 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "LANGCD", siType = 96, lPrec = 6, lBegPos = 4023, lEndPos = 4030, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "MessageType", siType = 2, lPrec = 5, lBegPos = 4032, lEndPos = 4040, lMaxLen = 8 }
            };

            // Only MessageId is keyed, so lKeyLen is 8 plus 2. ProfileId has no index here.
            CUSTMSG_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CUSTMSG",
                    siIdxId = 1,
                    szName = "CUSTMSG_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 4042 is MessageType's lEndPos 4040 plus 2. siPrimaryIdx 0 is the first and
            // only pIndex entry.
            CUSTMSG_tab = new dbCheckShared.stHdrOO4Otbl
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
