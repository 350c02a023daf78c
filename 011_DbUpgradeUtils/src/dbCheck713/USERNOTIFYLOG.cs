/*
 * Describes the USERNOTIFYLOG table as fixed data: two columns of lPrec 50 and a MessageId column,
 * with a unique primary key over ExternalApplication and ExternalId; GetTableDefn returns the
 * assembled table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class USERNOTIFYLOG
    {
        public List<stHdrOO4Ocol> USERNOTIFYLOG_col { get; set; }
        public List<stHdrOO4Oindex> USERNOTIFYLOG_idx { get; set; }
        public stHdrOO4Otbl USERNOTIFYLOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERNOTIFYLOG_tab;
        }
        public USERNOTIFYLOG()
        {
            // ExternalId starts at ExternalApplication's end, 51, plus 2, which gives 53, and ends
            // at 53 + 51 = 104. MessageId follows at 106.
            USERNOTIFYLOG_col = new()
            {
                new stHdrOO4Ocol {siColId=1, szName="ExternalApplication", siType=1, lPrec=50, lBegPos=0, lEndPos=51, lMaxLen=51},
                new stHdrOO4Ocol {siColId=2, szName="ExternalId", siType=1, lPrec=50, lBegPos=53, lEndPos=104, lMaxLen=51},
                new stHdrOO4Ocol {siColId=3, szName="MessageId", siType=2, lPrec=10, lBegPos=106, lEndPos=114, lMaxLen=8},
            };

            USERNOTIFYLOG_idx = new()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 106 adds each key column's lMaxLen plus 2: (51 + 2) + (51 + 2).
                    // MessageId is not part of any index.
                    szTableName = "USERNOTIFYLOG",
                    siIdxId = 1,
                    szName = "USERNOTIFYLOG_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 106,
                    siColIdxId = [1,2],
                },
            };

            // lRecSize 116 is MessageId's end, 114, plus 2.
            USERNOTIFYLOG_tab = new()
            {
                szTableName = "USERNOTIFYLOG",
                siNumCol = 3,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = USERNOTIFYLOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = USERNOTIFYLOG_idx
            };

        }
    }
}
