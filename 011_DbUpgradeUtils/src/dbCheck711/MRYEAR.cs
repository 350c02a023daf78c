/*
 * Builds the constant MRYEAR table definition: ten columns, one primary index over two columns,
 * and a header that holds both lists. The constructor assembles them, and GetTableDefn returns the
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{

    public class MRYEAR
    {
        #region <<<< columns of the table >>>>

        public List<stHdrOO4Ocol> MRYEAR_col { get; set; }

        #endregion
        #region <<<< indexes of the table >>>>

        public List<stHdrOO4Oindex> MRYEAR_idx { get; set; }

        #endregion
        #region <<<< the table itself >>>>

        public stHdrOO4Otbl MRYEAR_tab { get; set; }

        #endregion

        #region << Helper functions >>

        public stHdrOO4Otbl GetTableDefn()
        {
            return MRYEAR_tab;
        }

        #endregion
        #region <<<< constructor >>>>

        public MRYEAR()
        {
            #region <<<< object init >>>>

            // The siType 12 and siType 2 columns each span 8 positions, while PDFName spans its
            // lPrec of 100 plus one. PDFSummary, the only siType 113 column, reserves 484
            // positions, the same width the siType 112 columns take in the other tables.
            MRYEAR_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 3, szName = "DateFrom", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 4, szName = "DateTo", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 6, szName = "MedicaidVolumeType", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 7, szName = "Submitted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 8, szName = "PDFName", siType = 1, lPrec = 100, lBegPos = 70, lEndPos = 171, lMaxLen = 101},
				new stHdrOO4Ocol() {siColId = 9, szName = "PDFSummary", siType = 113, lPrec = 1, lBegPos = 173, lEndPos = 657, lMaxLen = 484},
				new stHdrOO4Ocol() {siColId = 10, szName = "Stage", siType = 2, lPrec = 5, lBegPos = 659, lEndPos = 667, lMaxLen = 8},
				};

            List<stHdrOO4Oindex> arlstIdx = new List<stHdrOO4Oindex>();
            // The key is composite, User then Year in siColIdxId order, and lKeyLen 20 is (8+2)
            // for each of the two columns.
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MRYEAR", siIdxId = 1, szName = "MRYEAR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2, } });
            MRYEAR_idx = arlstIdx;

            // lRecSize 669 is Stage's lEndPos of 667 plus 2. siNumCol 10 and siNumIdx 1 are set by
            // hand to match the list sizes.
            MRYEAR_tab = new stHdrOO4Otbl() { szTableName = "MRYEAR", siNumCol = 10, lRecSize = 669, lBufSize = 714, pColumn = MRYEAR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MRYEAR_idx };

            #endregion
        }
        #endregion
    }
}
