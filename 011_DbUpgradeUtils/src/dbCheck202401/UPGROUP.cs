/*
 * Describes a two-column table keyed on both columns, as literal data. The constructor builds the
 * columns, the one index and the table record linking them, and GetTableDefn returns the record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class UPGROUP
    {
        public List<stHdrOO4Ocol> UPGROUP_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> UPGROUP_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl UPGROUP_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return UPGROUP_tab;
        }

        public UPGROUP()
        {
            UPGROUP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // User takes 0-8 and PGroup 10-17. PGroup's lMaxLen 7 is lPrec 6 plus one,
                    // while User's 8 does not follow its lPrec of 10.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                 }
            };

            UPGROUP_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 19 is (8 + 2) + (7 + 2): it sums each key column's lMaxLen plus the
                    // gap of 2, in siColIdxId order {1, 2}.
                    szTableName = "UPGROUP",
                    siIdxId = 1,
                    szName = "UPGROUP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new Int16[2]
                    {1, 2}
                }
            };

            // Set after the lists so pColumn and pIndex are not null. lRecSize 19 is PGroup's
            // lEndPos 17 plus 2.
            UPGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName = "UPGROUP",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 22,
                pColumn = UPGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UPGROUP_idx
            };

        }
    }
}
