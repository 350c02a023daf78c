/*
 * Supplies the fixed definition of a three-column table keyed uniquely on its first column. The
 * constructor builds the columns, the index and the table descriptor in that order, and
 * GetTableDefn returns the descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class RTFCOLOR
    {
        public List<stHdrOO4Ocol> RTFCOLOR_col { get; set; }
        public List<stHdrOO4Oindex> RTFCOLOR_idx { get; set; }

        public stHdrOO4Otbl RTFCOLOR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RTFCOLOR_tab;
        }

        public RTFCOLOR()
        {
            RTFCOLOR_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // All three columns have lMaxLen 8, although their lPrec values are 10, 10 and
                    // 5. Each starts two bytes past the prior lEndPos, so they sit ten bytes
                    // apart, at 0, 10 and 20.
                    siColId = 1,
                    szName = "RtfColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "TxtColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
            };

            RTFCOLOR_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 10 is column 1's lMaxLen 8 plus two.
                    szTableName = "RTFCOLOR",
                    siIdxId = 1,
                    szName = "RTFCOLOR_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
            };

            // lRecSize 30 is the final lEndPos 28 plus two. This is built after both lists because
            // it reads them here, and it would receive null if moved earlier.
            RTFCOLOR_tab = new stHdrOO4Otbl()
            {
                szTableName = "RTFCOLOR",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = RTFCOLOR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RTFCOLOR_idx,
            };

        }

    }
}
