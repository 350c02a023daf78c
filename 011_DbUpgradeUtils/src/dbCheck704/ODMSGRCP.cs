/*
 * Defines the ODMSGRCP table layout: a siType 2 OdMsgRcp column comes first and alone forms the
 * unique primary key, followed by three further columns, all wrapped into the definition
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ODMSGRCP
    {
        public List<stHdrOO4Ocol> ODMSGRCP_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGRCP_idx { get; set; }
        public stHdrOO4Otbl ODMSGRCP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGRCP_tab;
        }

        public ODMSGRCP()
        {
            // Unlike most tables here, the first column is siType 2, so it is 8 wide (0 to 8) and
            // the next column starts at 10 rather than 9.
            ODMSGRCP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() // 0
                {
                    // The siType 96 columns OdueMsg and UGroup take lMaxLen 7 from lPrec 6. The
                    // siType 2 User column is 8 wide, at positions 19 to 27.
                    siColId = 1,
                    szName = "OdMsgRcp",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 1
                {
                    siColId = 2,
                    szName = "OdueMsg",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() // 2
                {
                    siColId = 3,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 3
                {
                    siColId = 4,
                    szName = "UGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 29,
                    lEndPos = 36,
                    lMaxLen = 7
                },
            };
            ODMSGRCP_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is OdMsgRcp's lMaxLen 8 plus two, so changing that column's width also
            // means changing this value.
            ODMSGRCP_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "ODMSGRCP",
                    siIdxId = 1,
                    szName = "ODMSGRCP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // lRecSize 38 is UGroup's lEndPos 36 plus two. lBufSize 46 is a stored literal and is
            // not derived from the columns here.
            ODMSGRCP_tab = new stHdrOO4Otbl()
            {
                szTableName = "ODMSGRCP",
                siNumCol = 4,
                lRecSize = 38,
                lBufSize = 46,
                pColumn = ODMSGRCP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ODMSGRCP_idx
            };
        }
    }
}
