/*
 * Builds a fixed, in-memory description of the KITTEMPL table. It has three columns with their
 * byte positions in a record, one unique primary index over the first two columns, and a table
 * header that ties both lists together with record and buffer sizes. The constructor fills
 * everything, and GetTableDefn hands back the finished header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class KITTEMPL
    {
        public List<stHdrOO4Ocol> KITTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> KITTEMPL_idx { get; set; }
        public stHdrOO4Otbl KITTEMPL_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, whose pColumn and pIndex hold the same list
        /// objects as KITTEMPL_col and KITTEMPL_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITTEMPL_tab;
        }

        public KITTEMPL()
        {
            #region Column definitions
            KITTEMPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 2, szName = "Instrument", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 3, szName = "Quantity", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 }
            };
            #endregion
            #region Index definitions
            List<stHdrOO4Oindex> KITTEMPL_idx_d = new List<stHdrOO4Oindex>();

            // The key length is the sum of each key column's lMaxLen plus 2: (7 + 2) + (7 + 2) =
            // 18 for KitType and Instrument.
            KITTEMPL_idx_d.Add(new stHdrOO4Oindex
            {
                szTableName = "KITTEMPL",
                siIdxId = 1,
                szName = "KITTEMPL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 }
            });
            KITTEMPL_idx = KITTEMPL_idx_d;
            #endregion
            #region Table definition
            // The header is built last because it captures the two lists as they stand at this
            // point. lRecSize 28 is Quantity's lEndPos 26 plus 2.
            KITTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = "KITTEMPL",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = KITTEMPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTEMPL_idx
            };
            #endregion
        }
    }
}
