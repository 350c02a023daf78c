/*
 * Builds an in-memory description of the PREVCARE table: six columns, one primary index and a
 * header that ties them together. The constructor fills the column list, then the index list, then
 * the header, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PREVCARE
    {
        /// <summary>
        /// Each column runs from lBegPos to lBegPos + lMaxLen, and the next one starts two
        /// positions later. For example, PrevCare ends at 7, so Type spans 9 to 17.
        /// </summary>
        public List<stHdrOO4Ocol> PREVCARE_col { get; set; }
        public List<stHdrOO4Oindex> PREVCARE_idx { get; set; }
        /// <summary>
        /// Its pColumn and pIndex point at the same list objects as the two properties above.
        /// </summary>
        public stHdrOO4Otbl PREVCARE_tab { get; set; }

        #region Support Methods
        public stHdrOO4Otbl GetTableDefn() {
            return PREVCARE_tab;
        }
        #endregion Support Methods

        public PREVCARE() {

            #region PREVCARE
            this.PREVCARE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol {siColId = 1, szName = "PrevCare", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
            new stHdrOO4Ocol {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31},
            new stHdrOO4Ocol {siColId = 4, szName = "CycleMonths", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 5, szName = "WithinDays", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8}
            };
            // lKeyLen 9 is the key column's lMaxLen 7 plus 2. siColIdxId holds siColId values, not
            // list positions.
            this.PREVCARE_idx = new  List<stHdrOO4Oindex> {
                new   stHdrOO4Oindex { szTableName = "PREVCARE", siIdxId = 1, szName = "PREVCARE_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
                siColIdxId = new short[]{1} }
            };
            // This must come after both lists, since the initializer reads them. lRecSize 82 is
            // the last lEndPos, 80, plus 2.
            this.PREVCARE_tab = new stHdrOO4Otbl{
            szTableName = "PREVCARE",
            siNumCol = 6,
            lRecSize = 82,
            lBufSize = 106,
            pColumn = PREVCARE_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PREVCARE_idx
            };
            #endregion PREVCARE
        }
    }
}
