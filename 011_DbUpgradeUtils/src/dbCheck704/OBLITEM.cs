/*
 * Builds the fixed OBLITEM table layout: three columns, one unique primary index, and a table
 * definition that GetTableDefn returns as constructed.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OBLITEM
    {
        public List<stHdrOO4Ocol> OBLITEM_col { get; set; }
        public List<stHdrOO4Oindex> OBLITEM_idx { get; set; }
        public stHdrOO4Otbl OBLITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLITEM_tab;
        }

        public OBLITEM()
        {
            // In the siType 96 columns, lMaxLen is lPrec plus one and lEndPos is lBegPos plus
            // lMaxLen (0 + 7 = 7). The siType 2 column Option has lMaxLen 8.
            OBLITEM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() // 0
                {
                    siColId = 1,
                    szName = "CompLevel",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() // 1
                {
                    siColId = 2,
                    szName = "PriorLevel",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() // 2
                {
                    siColId = 3,
                    szName = "Option",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8
                },
            };
            OBLITEM_idx = new List<stHdrOO4Oindex>();

            // The key lists siColId 1, 3, 2, so PriorLevel comes last in the key even though it is
            // the second column. lKeyLen 28 = (7+2) + (8+2) + (7+2).
            OBLITEM_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "OBLITEM",
                    siIdxId = 1,
                    szName = "OBLITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 28,
                    siColIdxId = new short[] { 1, 3, 2 }
                }
            );
            // lRecSize 28 is Option's lEndPos 26 plus two. siNumCol 3 and siNumIdx 1 must be kept
            // equal to the list counts by hand, because nothing here checks them.
            OBLITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBLITEM",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = OBLITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBLITEM_idx
            };
        }
    }
}
