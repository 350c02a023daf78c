/*
 * Builds the MSGSENT table description: seven columns, a three-column unique primary index and two
 * non-unique secondary indexes, tied together by a header that GetTableDefn returns. Index entries
 * name their columns by siColId, and each lKeyLen is derived from those columns' widths. Changing
 * a column width therefore changes every index that uses that column, as well as the offsets after
 * it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class MSGSENT
    {
        public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
        public stHdrOO4Otbl MSGSENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MSGSENT_tab;
        }

        public MSGSENT()
        {
            MSGSENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // UGroup is siType 96 with lMaxLen lPrec + 1 = 7, so it spans 20 to 27 and
                    // Status starts at 29. The other six columns are siType 2 with lMaxLen 8.
                    siColId = 1,
                    szName = "Message",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "UGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "UMsgFld",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "RecType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "EMailStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8,
                }
            };

            // The order of entries matters, because the header's siPrimaryIdx is the zero-based
            // position of the primary entry in this list, here 0.
            MSGSENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 29 = (8 + 2) for Message + (8 + 2) for User + (7 + 2) for UGroup.
                    // MSGSENT_USERSTATUSMSGKEY lists columns 2, 4, 1 in key order, giving 10 + 10
                    // + 10 = 30.
                    szTableName = "MSGSENT",
                    siIdxId = 1,
                    szName = "MSGSENT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 29,
                    siColIdxId = new short[] {1, 2, 3},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "MSGSENT",
                    siIdxId = 2,
                    szName = "MSGSENT_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "MSGSENT",
                    siIdxId = 3,
                    szName = "MSGSENT_USERSTATUSMSGKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] {2, 4, 1},
                }
            };

            // lRecSize 69 is EMailStatus's lEndPos 67 plus 2. siNumIdx 3 must match the three
            // entries in MSGSENT_idx, and siNumCol 7 must match the column count.
            MSGSENT_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGSENT",
                siNumCol = 7,
                lRecSize = 69,
                lBufSize = 98,
                pColumn = MSGSENT_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = MSGSENT_idx,
            };


        }
    }
}
