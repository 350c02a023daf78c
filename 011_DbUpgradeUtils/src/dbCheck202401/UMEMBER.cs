/*
 * Describes a two-column table whose primary key covers both columns. The data is literal, built
 * by the constructor and returned by GetTableDefn. The column list and index list are assigned
 * before the table record that refers to them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class UMEMBER
    {
        public List<stHdrOO4Ocol> UMEMBER_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> UMEMBER_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl UMEMBER_tab
        {
            get;
            set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return UMEMBER_tab;
        }

        public UMEMBER()
        {
            UMEMBER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // UGroup spans 0-7 (lMaxLen 7 = lPrec 6 + 1), and User starts two positions
                    // later at 9.
                    siColId = 1,
                    szName = "UGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                 }
            };

            UMEMBER_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 19 adds lMaxLen plus 2 for each key column, in siColIdxId order: (7
                    // + 2) + (8 + 2).
                    szTableName = "UMEMBER",
                    siIdxId = 1,
                    szName = "UMEMBER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new Int16[2]
                    {1,2 }
                }
            };

            // lRecSize 19 is User's lEndPos 17 plus 2. That is the same total as the composite
            // key, because the key covers every column in the record.
            UMEMBER_tab = new stHdrOO4Otbl()
            {
                szTableName = "UMEMBER",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 26,
                pColumn = UMEMBER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UMEMBER_idx
            };

        }
    }
}
