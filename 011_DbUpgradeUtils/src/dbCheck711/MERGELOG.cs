/*
 * Holds a constant description of the MERGELOG table: eight columns, one primary index on the
 * first column, and a header that ties them together. The constructor builds them, and
 * GetTableDefn exposes the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{

    public class MERGELOG
    {
        #region <<<< columns of the table >>>>

        public List<stHdrOO4Ocol> MERGELOG_col { get; set; }

        #endregion
        #region <<<< indexes of the table >>>>

        public List<stHdrOO4Oindex> MERGELOG_idx { get; set; }

        #endregion
        #region <<<< the table itself >>>>

        public stHdrOO4Otbl MERGELOG_tab { get; set; }

        #endregion

        #region << Helper functions >>

        public stHdrOO4Otbl GetTableDefn()
        {
            return MERGELOG_tab;
        }

        #endregion
        #region <<<< constructor >>>>

        public MERGELOG()
        {
            #region <<<< object init >>>>

            // Offsets run back to back with a two-position gap, so RECORDID ends at 535 and
            // RECORDCONTENT begins at 537. Both siType 112 columns reserve 484 positions, and
            // TableName (siType 96, lPrec 8) gets an lMaxLen of 9.
            MERGELOG_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "MergeLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 2, szName = "BadPatient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 3, szName = "GoodPatient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 4, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 5, szName = "TableName", siType = 96, lPrec = 8, lBegPos = 40, lEndPos = 49, lMaxLen = 9},
				new stHdrOO4Ocol() {siColId = 6, szName = "RECORDID", siType = 112, lPrec = 1, lBegPos = 51, lEndPos = 535, lMaxLen = 484},
				new stHdrOO4Ocol() {siColId = 7, szName = "RECORDCONTENT", siType = 112, lPrec = 1, lBegPos = 537, lEndPos = 1021, lMaxLen = 484},
				new stHdrOO4Ocol() {siColId = 8, szName = "Action", siType = 2, lPrec = 5, lBegPos = 1023, lEndPos = 1031, lMaxLen = 8},
				};

            List<stHdrOO4Oindex> arlstIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is MergeLog's lMaxLen of 8 plus 2.
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MERGELOG", siIdxId = 1, szName = "MERGELOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
            MERGELOG_idx = arlstIdx;

            // lRecSize 1033 is Action's lEndPos of 1031 plus 2, and lBufSize 1058 is a separate
            // figure 25 above it. siNumCol 8 and siNumIdx 1 are literals kept in step with the
            // list counts by hand, so adding an entry means changing them too.
            MERGELOG_tab = new stHdrOO4Otbl() { szTableName = "MERGELOG", siNumCol = 8, lRecSize = 1033, lBufSize = 1058, pColumn = MERGELOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MERGELOG_idx };

            #endregion
        }
        #endregion
    }
}
