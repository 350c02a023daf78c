/*
 * Builds the fixed ALERT schema: four column descriptors, a primary index on the Alert column and
 * a table descriptor that references both lists and is returned by GetTableDefn. The lists are
 * assigned before the table descriptor, which reads them.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ALERT
    {
        public List<stHdrOO4Ocol> ALERT_col { get; set; }
        public List<stHdrOO4Oindex> ALERT_idx { get; set; }
        /// <summary>
        /// Shares its column and index lists with ALERT_col and ALERT_idx rather than holding its
        /// own.
        /// </summary>
        public stHdrOO4Otbl ALERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ALERT_tab; }

        public ALERT()
        {
            ALERT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Alert (0 to 7) and Description (9 to 40) take lPrec plus one, while Inactive
                    // and Color, siType 2, take 8 each, so Color ends at 60.
                    siColId = 1,
                    szName = "Alert",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                }
            };

            this.ALERT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 is Alert's lMaxLen 7 plus 2.
                    szTableName = "ALERT",
                    siIdxId = 1,
                    szName = "ALERT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 62 is Color's lEndPos 60 plus 2; siNumCol 4 matches the column list, and
            // siPrimaryIdx 0 points at the only index.
            this.ALERT_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERT",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = this.ALERT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ALERT_idx
            };
        }
    }
}
