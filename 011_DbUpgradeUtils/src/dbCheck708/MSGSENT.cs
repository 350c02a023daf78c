/*
 * Defines the MSGSENT table layout as fixed data: seven column descriptors, three indexes and a
 * header that references both lists. The constructor fills all three in that order, and
 * GetTableDefn returns the header. Only the first index is marked primary and unique; the other
 * two have siUnique 0.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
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
            // UGroup has lMaxLen 7 (lPrec 6 plus 1) and spans 20 to 27, so Status begins two
            // positions later at 29.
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
            // siColIdxId holds siColId values; lKeyLen sums lMaxLen plus 2 per key column:
            // (8+2)+(8+2)+(7+2)=29.
            MSGSENT_idx.Add(new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 1, szName = "MSGSENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 1, 2, 3 } });
            MSGSENT_idx.Add(new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 2, szName = "MSGSENT_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Key order follows the array, User then Status then Message, giving 10+10+10=30.
            MSGSENT_idx.Add(new stHdrOO4Oindex { szTableName = "MSGSENT", siIdxId = 3, szName = "MSGSENT_USERSTATUSMSGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 4, 1 } });

            // siNumIdx 3 matches the three entries added above; lRecSize 69 is EMailStatus's
            // lEndPos 67 plus 2.
            MSGSENT_tab = new stHdrOO4Otbl { szTableName = "MSGSENT", siNumCol = 7, lRecSize = 69, lBufSize = 98, pColumn = MSGSENT_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = MSGSENT_idx };
        }
    }
}
