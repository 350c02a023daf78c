/*
 * Builds, in the constructor, a fixed in-memory definition of the PTPRBDXH table: five column
 * descriptors, two index descriptors and a table header that points at both lists. GetTableDefn
 * only returns that header, so no database is read here, and each new instance starts with the
 * same values.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    #region

    using System.Collections.Generic;

    using dbCheckShared;

    #endregion

    public class PTPRBDXH
    {
        #region Constructors and Destructors

        public PTPRBDXH()
        {
            // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two bytes after the previous one ends: 0 to 8, 10 to 18, and so on up to 40 to 48.
            // Moving one column means moving every column after it and lRecSize as well.
            this.PTPRBDXH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPrbDxH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "TxPDx", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L }
            };

            // siColIdxId holds siColId values, not list positions. The second index lists column 3
            // before column 2, and its lKeyLen of 20 is its two 10-byte key parts added together.
            this.PTPRBDXH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTPRBDXH",
                    siIdxId = 1,
                    szName = "PTPRBDXH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTPRBDXH",
                    siIdxId = 2,
                    szName = "PTPRBDXH_PTPRBDX",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 3, 2 }
                }
            };

            // lRecSize is the last column's lEndPos plus two (48 + 2 = 50). siNumCol and siNumIdx
            // match the list counts. siPrimaryIdx 0 is the zero-based list position of the index
            // flagged siPrimary.
            this.PTPRBDXH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPRBDXH",
                siNumCol = 5,
                lRecSize = 50L,
                lBufSize = 74L,
                pColumn = this.PTPRBDXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTPRBDXH_idx
            };
        }

        #endregion

        #region Properties

        public List<stHdrOO4Ocol> PTPRBDXH_col { get; set; }

        public List<stHdrOO4Oindex> PTPRBDXH_idx { get; set; }

        public stHdrOO4Otbl PTPRBDXH_tab { get; set; }

        #endregion

        #region Methods

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPRBDXH_tab;
        }

        #endregion
    }
}
