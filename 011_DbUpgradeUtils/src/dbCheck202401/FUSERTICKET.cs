/*
 * Records the FUSERTICKET table's layout: three eight-byte columns, a primary key on Id alone, and
 * the header that joins them. The constructor builds the header from the already initialised
 * lists, and GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class FUSERTICKET
    {
        /// <summary>
        /// Offsets run 0, 10, 20 because each column is 8 bytes wide with two bytes between. That
        /// gives lRecSize 28 + 2 = 30.
        /// </summary>
        public List<stHdrOO4Ocol> FUSERTICKET_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        };

        public List<stHdrOO4Oindex> FUSERTICKET_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {
                szTableName = "FUSERTICKET", siIdxId = 1, szName = "FUSERTICKET_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            }
        };

        public stHdrOO4Otbl FUSERTICKET_tab { get; set; }

        public FUSERTICKET()
        {
            FUSERTICKET_tab = new stHdrOO4Otbl
            {
                szTableName = "FUSERTICKET",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = FUSERTICKET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FUSERTICKET_idx
            };
        }

        /// <summary>
        /// Returns the header made in the constructor. Reassigning FUSERTICKET_col or
        /// FUSERTICKET_idx afterwards doesn't rebuild it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FUSERTICKET_tab;
        }

    }

}
