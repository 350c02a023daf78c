/*
 * Describes the three-column INFOPACC table as literal data. The constructor builds the column
 * list and one primary index over columns 1 and 2, then a header referencing both lists, which
 * GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// Class &apos;INFOPACC&apos;=tab
    /// </summary>
    public class INFOPACC
    {
        public List<stHdrOO4Ocol> INFOPACC_col { get; set; }

        public List<stHdrOO4Oindex> INFOPACC_idx { get; set; }

        public stHdrOO4Otbl INFOPACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INFOPACC_tab;
        }

        public INFOPACC()
        {
            #region tab
            // All three columns are siType 2 and take 8 bytes each, with a two-byte step: 0 to 8,
            // 10 to 18, 20 to 28.
            this.INFOPACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "InfoProc",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
            };
            #endregion
            #region idx
            List<stHdrOO4Oindex> tabIdxLst = new List<stHdrOO4Oindex>();
            // The composite key on siColId 1 and 2 has lKeyLen 20, that is 10 for each key column.
            tabIdxLst.Add(new stHdrOO4Oindex
            {
                szTableName = "INFOPACC",
                siIdxId = 1,
                szName = "INFOPACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2, },
            });
            this.INFOPACC_idx = tabIdxLst;
            #endregion

            // lRecSize 30 is the last lEndPos 28 plus 2. siNumCol 3 and siNumIdx 1 match the list
            // counts, and siPrimaryIdx 0 selects the single index.
            this.INFOPACC_tab = new stHdrOO4Otbl
            {
                szTableName = "INFOPACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = this.INFOPACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INFOPACC_idx,
            };
        }

    }
}
