/*
 * Describes one table's layout as fixed data: a list of three column descriptors, a list with one
 * index descriptor, and a table descriptor that ties both together with record and buffer sizes.
 * The constructor fills all three, and GetTableDefn hands back the table descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class RESPONSE
    {
        public List<stHdrOO4Ocol> RESPONSE_col { get; set; }
        public List<stHdrOO4Oindex> RESPONSE_idx { get; set; }

        public stHdrOO4Otbl RESPONSE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RESPONSE_tab;
        }

        public RESPONSE()
        {
            RESPONSE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Each column begins two bytes past the previous column's lEndPos, and lMaxLen
                    // equals lEndPos minus lBegPos, so the three columns sit at 0–8, 10–41 and
                    // 43–51.
                    siColId = 1,
                    szName = "RespList",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Response",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
            };

            RESPONSE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen adds lMaxLen plus two for each key column, so columns 1 and 2 give
                    // (8 + 2) + (31 + 2) = 43.
                    szTableName = "RESPONSE",
                    siIdxId = 1,
                    szName = "RESPONSE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 43,
                    siColIdxId = new short[] { 1, 2 }
                },
            };

            // Built last because its initializer reads RESPONSE_col and RESPONSE_idx at this
            // moment; moved earlier, it would receive null for both. lRecSize 53 is the last
            // lEndPos 51 plus two.
            RESPONSE_tab = new stHdrOO4Otbl()
            {
                szTableName = "RESPONSE",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 58,
                pColumn = RESPONSE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RESPONSE_idx,
            };

        }

    }
}
