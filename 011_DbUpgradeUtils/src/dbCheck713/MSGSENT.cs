/*
 * Describes the MSGSENT table layout as fixed data. The constructor fills a column list and an
 * index list, then wraps both in one table record, which GetTableDefn returns. Nothing is read or
 * checked here. Every figure has to agree with the others, because positions, key lengths and
 * counts all follow from the column entries.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class MSGSENT
    {
        public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
        public stHdrOO4Otbl MSGSENT_tab { get; set; }
        /// <summary>
        /// Returns the record the constructor built. It is null only if a caller has since set
        /// MSGSENT_tab to null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MSGSENT_tab;
        }

        public MSGSENT()
        {
            // Each column runs from lBegPos to lEndPos, and lMaxLen is lEndPos minus lBegPos. The
            // next column starts two bytes later: Message spans 0 to 8, so User begins at 10.
            MSGSENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Message", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "UGroup", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Status", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "UMsgFld", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "EMailStatus", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }
            };

            MSGSENT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen adds lMaxLen plus 2 for each key column: Message 10 + User 10 + UGroup 9 =
            // 29.
            MSGSENT_idx.Add(new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 1, szName = "MSGSENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 1, 2, 3 } });
            MSGSENT_idx.Add(new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 2, szName = "MSGSENT_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Key order follows siColIdxId, so this index sorts by User, then Status, then
            // Message, giving 10 + 10 + 10 = 30.
            MSGSENT_idx.Add(new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 3, szName = "MSGSENT_USERSTATUSMSGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 4, 1 } });

            // lRecSize is the last lEndPos plus 2 (67 + 2 = 69). siPrimaryIdx 0 is
            // MSGSENT_PRIMARY's position in MSGSENT_idx.
            MSGSENT_tab = new stHdrOO4Otbl { szTableName = "MSGSENT", siNumCol = 7, lRecSize = 69, lBufSize = 98, pColumn = MSGSENT_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = MSGSENT_idx };
        }
    }
}
