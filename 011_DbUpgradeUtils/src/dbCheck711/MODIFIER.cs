/*
 * Defines the two-column MODIFIER table as fixed data set up in the constructor, with one unique
 * primary index on Code and a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{

    public class MODIFIER
    {
        #region <<<< columns of the table >>>>

        public List<stHdrOO4Ocol> MODIFIER_col { get; set; }

        #endregion
        #region <<<< indexes of the table >>>>

        public List<stHdrOO4Oindex> MODIFIER_idx { get; set; }

        #endregion
        #region <<<< the table itself >>>>

        public stHdrOO4Otbl MODIFIER_tab { get; set; }

        #endregion

        #region << Helper functions >>

        public stHdrOO4Otbl GetTableDefn()
        {
            return MODIFIER_tab;
        }

        #endregion
        #region <<<< constructor >>>>

        public MODIFIER()
        {
            #region <<<< object init >>>>

            // Both columns are siType 96, and each has an lMaxLen one more than its lPrec (2 gives
            // 3, 30 gives 31). Description starts at 5, two past Code's end at 3.
            MODIFIER_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "Code", siType = 96, lPrec = 2, lBegPos = 0, lEndPos = 3, lMaxLen = 3},
				new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 5, lEndPos = 36, lMaxLen = 31},
				};

            List<stHdrOO4Oindex> arlstIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 5 is Code's lMaxLen of 3 plus 2.
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MODIFIER", siIdxId = 1, szName = "MODIFIER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 5, siColIdxId = new short[] { 1, } });
            MODIFIER_idx = arlstIdx;

            // lRecSize 38 is Description's lEndPos of 36 plus 2, and lBufSize 42 is a separate
            // figure 4 above it.
            MODIFIER_tab = new stHdrOO4Otbl() { szTableName = "MODIFIER", siNumCol = 2, lRecSize = 38, lBufSize = 42, pColumn = MODIFIER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MODIFIER_idx };

            #endregion
        }
        #endregion
    }
}
