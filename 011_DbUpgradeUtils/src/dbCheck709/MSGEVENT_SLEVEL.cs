/*
 * Describes the two-column MSGEVENT_SLEVEL table. Its unique primary key covers both columns. The
 * constructor builds the column list, the index list and then the header, and GetTableDefn returns
 * that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class MSGEVENT_SLEVEL
    {
        public List<stHdrOO4Ocol> MSGEVENT_SLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> MSGEVENT_SLEVEL_idx { get; set; }
        public stHdrOO4Otbl MSGEVENT_SLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MSGEVENT_SLEVEL_tab;
        }

        public MSGEVENT_SLEVEL()
        {
            MSGEVENT_SLEVEL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Both columns are siType 2 with lMaxLen 8, so they occupy 0 to 8 and 10 to
                    // 18, with a gap of 2 between them.
                    siColId = 1,
                    szName = "MsgEvent",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                }
            };

            MSGEVENT_SLEVEL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 20 is (8 + 2) for MsgEvent plus (8 + 2) for SLevel. This equals the
                    // record size because every column is part of the key.
                    szTableName = "MSGEVENT_SLEVEL",
                    siIdxId = 1,
                    szName = "MSGEVENT_SLEVEL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {1, 2},
                }
            };

            // lRecSize 20 is SLevel's lEndPos 18 plus 2. The header is built last because it
            // stores references to both lists.
            MSGEVENT_SLEVEL_tab = new stHdrOO4Otbl
            {
                szTableName = "MSGEVENT_SLEVEL",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = MSGEVENT_SLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MSGEVENT_SLEVEL_idx,
            };
        }
    }
}
