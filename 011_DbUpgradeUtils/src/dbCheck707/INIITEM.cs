/*
 * Describes the INIITEM table as literal data. It has four columns and a two-column primary key
 * over columns 1 and 2. The constructor builds both lists before the header that references them,
 * and GetTableDefn returns the header.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// Class &apos;INIITEM&apos;=tab
    /// </summary>
    public class INIITEM
    {
        public List<stHdrOO4Ocol> INIITEM_col { get; set; }

        public List<stHdrOO4Oindex> INIITEM_idx { get; set; }

        public stHdrOO4Otbl INIITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INIITEM_tab;
        }

        public INIITEM()
        {
            #region tab
            // The three siType 2 columns take 8 bytes each. ValueStr takes lPrec 4000 + 1 = 4001
            // bytes, from 30 to 4031, with a two-byte step between columns.
            this.INIITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Iniset",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Inidef",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ValueNum",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ValueStr",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 30,
                    lEndPos = 4031,
                    lMaxLen = 4001
                },
            };
            #endregion
            #region idx
            List<stHdrOO4Oindex> tabIdxLst = new List<stHdrOO4Oindex>();
            // The composite key on siColId 1 and 2 gives lKeyLen 20, 10 per key column.
            tabIdxLst.Add(new stHdrOO4Oindex
            {
                szTableName = "INIITEM",
                siIdxId = 1,
                szName = "INIITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2, },
            });
            this.INIITEM_idx = tabIdxLst;
            #endregion

            // lRecSize 4033 is the last lEndPos 4031 plus 2. siNumCol 4 and siNumIdx 1 match the
            // lists, and siPrimaryIdx 0 selects the only index.
            this.INIITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "INIITEM",
                siNumCol = 4,
                lRecSize = 4033,
                lBufSize = 4046,
                pColumn = this.INIITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INIITEM_idx,
            };
        }

    }
}
