/*
 * Holds one table's layout as fixed data. The constructor fills a column list and an index list,
 * then a table record that points at both, which GetTableDefn returns. Offsets, key length and
 * record size are kept consistent by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class UGROUP
    {
        public List<stHdrOO4Ocol>  UGROUP_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> UGROUP_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl UGROUP_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return UGROUP_tab;
        }

        public UGROUP()
        {
            UGROUP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // lMaxLen is lEndPos minus lBegPos (7 - 0 = 7), and here it is also lPrec plus
                    // one. The next column begins two past this end, at 9.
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
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                 }
            };

            UGROUP_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 9 is the key column's lMaxLen 7 plus the gap of 2 between columns.
                    szTableName = "UGROUP",
                    siIdxId = 1,
                    szName = "UGROUP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new Int16[1]
                    {1 }
                }
            };

            // Assigned after the lists so pColumn and pIndex receive them rather than null.
            // lRecSize 42 is the last lEndPos 40 plus 2.
            UGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName = "UGROUP",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = UGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UGROUP_idx
            };

        }
    }
}
