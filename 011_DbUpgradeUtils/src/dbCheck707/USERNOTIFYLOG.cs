/*
 * Builds a literal description of the USERNOTIFYLOG table: two type-1 columns with lPrec 50, a
 * type-2 MessageId, one primary index keyed on the two type-1 columns, and the header that
 * GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class USERNOTIFYLOG
    {
        public List<stHdrOO4Ocol> USERNOTIFYLOG_col { get; set; }

        public List<stHdrOO4Oindex> USERNOTIFYLOG_idx { get; set; }

        public stHdrOO4Otbl USERNOTIFYLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return USERNOTIFYLOG_tab; }

        public USERNOTIFYLOG()
        {
            // Each type-1 column with lPrec 50 gets lMaxLen 51. ExternalApplication spans 0 to 51,
            // ExternalId spans 53 to 104, and MessageId spans 106 to 114.
            USERNOTIFYLOG_col = new List<stHdrOO4Ocol> {
            // ExternalApplication(2),
            new () { siColId = 1, szName = "ExternalApplication", siType =   1, lPrec = 50,  lBegPos = 0,   lEndPos = 51,  lMaxLen = 51},
            // ExternalId(3),
            new () { siColId = 2, szName = "ExternalId",      siType =   1, lPrec = 50,  lBegPos = 53,  lEndPos = 104, lMaxLen = 51},
            // MessageId(4),
            new () { siColId = 3, szName = "MessageId",       siType =   2, lPrec = 10,  lBegPos = 106, lEndPos = 114, lMaxLen = 8}
            };
            // lKeyLen 106 is (51 + 2) + (51 + 2) for the two key columns. MessageId is in no
            // index.
            USERNOTIFYLOG_idx = new List<stHdrOO4Oindex> {
                // USERNOTIFYLOG_PK(1)
            new() { szTableName = "USERNOTIFYLOG", siIdxId = 1, szName = "USERNOTIFYLOG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2,    lKeyLen = 106,
                    siColIdxId = [1, 2]},
            };
            // lRecSize 116 is MessageId's lEndPos 114 plus two.
            USERNOTIFYLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "USERNOTIFYLOG",
                siNumCol = 3,    lRecSize = 116,  lBufSize = 122,
                pColumn = USERNOTIFYLOG_col,   // Assign the columns
                siNumIdx = 1,            // Number of indexes in pIndex
                siPrimaryIdx = 0,
                pIndex = USERNOTIFYLOG_idx      // Assign the indexes
            };
        }
    }
}
