/*
 * Builds a fixed, in-memory definition of the MATUNIT table: a column list, an index list and a
 * table header that points at both. The constructor fills all three, and GetTableDefn hands back
 * the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{

    public class MATUNIT
    {
        #region <<<< columns of the table >>>>

        public List<stHdrOO4Ocol> MATUNIT_col { get; set; }

        #endregion
        #region <<<< indexes of the table >>>>

        public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }

        #endregion
        #region <<<< the table itself >>>>

        public stHdrOO4Otbl MATUNIT_tab { get; set; }

        #endregion

        #region << Helper functions >>

        public stHdrOO4Otbl GetTableDefn()
        {
            return MATUNIT_tab;
        }

        #endregion
        #region <<<< constructor >>>>

        public MATUNIT()
        {
            #region <<<< object init >>>>

            // The single column spans positions 0 to 11, so lMaxLen is 11 (end minus begin), one
            // more than its lPrec of 10.
            MATUNIT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "UnitDesc", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11},
				};

            List<stHdrOO4Oindex> arlstIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 13 is the key column's lMaxLen of 11 plus 2.
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MATUNIT", siIdxId = 1, szName = "MATUNIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1, } });
            MATUNIT_idx = arlstIdx;

            // lRecSize 13 is the last column's lEndPos of 11 plus 2.
            MATUNIT_tab = new stHdrOO4Otbl() { szTableName = "MATUNIT", siNumCol = 1, lRecSize = 13, lBufSize = 14, pColumn = MATUNIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MATUNIT_idx };

            #endregion
        }
        #endregion
    }
}
