/*
 * Describes, as literal data, a three-column table whose primary key spans its two siType 1
 * columns. The constructor builds the column list, then the index list, then the table record that
 * refers to them, and GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class USERNOTIFYLOG
    {
        public List<stHdrOO4Ocol>  USERNOTIFYLOG_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> USERNOTIFYLOG_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl USERNOTIFYLOG_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return USERNOTIFYLOG_tab;
        }
        public USERNOTIFYLOG()
        {
            USERNOTIFYLOG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Both siType 1 columns are lPrec 50 + 1 = 51 wide (0-51 and 53-104).
                    // MessageId follows at 106-114, with lMaxLen 8.
                    siColId = 1,
                    szName = "ExternalApplication",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 0,
                    lEndPos = 51,
                    lMaxLen = 51
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ExternalId",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 53,
                    lEndPos = 104,
                    lMaxLen = 51
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "MessageId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                 }
            };

            USERNOTIFYLOG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 106 sums lMaxLen plus 2 for each key column: (51 + 2) + (51 + 2).
                    // MessageId, column 3, is in no index.
                    szTableName = "USERNOTIFYLOG",
                    siIdxId = 1,
                    szName = "USERNOTIFYLOG_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 106,
                    siColIdxId = new Int16[2]
                    {1, 2}
                }
            };

            // lRecSize 116 is MessageId's lEndPos 114 plus 2. siPrimaryIdx 0 selects the only
            // index entry, whose siIdxId is 1.
            USERNOTIFYLOG_tab = new stHdrOO4Otbl()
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
