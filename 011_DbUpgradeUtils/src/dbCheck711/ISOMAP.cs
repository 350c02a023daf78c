/*
 * Defines, with constructor literals, a two-column table named ISOMAP and its single primary
 * index, and returns the table entry through GetTableDefn.
 */
#region using
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion using

namespace DbUpgradeUtils.dbCheck711
{
    public class ISOMAP
    {
        #region properties
        public List<stHdrOO4Ocol> ISOMAP_col { get; set; }
        public List<stHdrOO4Oindex> ISOMAP_idx { get; set; }
        public stHdrOO4Otbl ISOMAP_tab { get; set; }
        #endregion Properties

        #region methods
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISOMAP_tab;
        }
        #endregion methods

        public ISOMAP()
        {
            ISOMAP_col =
            new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // siType 96 columns are sized lPrec plus one: ISO639_2B uses 4 bytes (0 to 4),
                    // and ISO639_1 uses 3, starting at 6 and ending at 9. lPrec 3 and 2 match the
                    // three- and two-letter code lengths of ISO 639-2/B and ISO 639-1.
                    siColId = 1,
                    szName = "ISO639_2B",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 0,
                    lEndPos = 4,
                    lMaxLen = 4,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "ISO639_1",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 6,
                    lEndPos = 9,
                    lMaxLen = 3,
                }
            };

            List<stHdrOO4Oindex> lsttstHdrOO4Oindex = new List<stHdrOO4Oindex>();
            // Keys on siColId 1, ISO639_2B. lKeyLen 6 is its lMaxLen 4 plus 2.
            lsttstHdrOO4Oindex.Add(
               new stHdrOO4Oindex {
                   szTableName = "ISOMAP",
                   siIdxId = 1,
                   szName = "ISOMAP_PRIMARY",
                   siPrimary = 1,
                   siUnique = 1,
                   siFldsInKey = 1,
                   lKeyLen = 6,
                   siColIdxId = new short[] {
                         1,
                   }
               }
            );
            ISOMAP_idx = lsttstHdrOO4Oindex;
            // lRecSize 11 is ISO639_1's lEndPos 9 plus 2, and siPrimaryIdx 0 selects the one index
            // by position.
            ISOMAP_tab = new stHdrOO4Otbl
            {
                szTableName = "ISOMAP",
                siNumCol = 2,
                lRecSize = 11,
                lBufSize = 14,
                pColumn = ISOMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISOMAP_idx,
            };
        }
    }
}
