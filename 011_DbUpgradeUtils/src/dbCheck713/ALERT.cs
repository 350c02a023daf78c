/*
 * Supplies a fixed description of the four-column "ALERT" table, its one-column primary key, and
 * the table record joining them. GetTableDefn returns that record unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ALERT
    {
        #region PROPERTY
        public List<stHdrOO4Ocol> ALERT_col { get; set; }
        public List<stHdrOO4Oindex> ALERT_idx { get; set; }
        public stHdrOO4Otbl ALERT_tab { get; set; }
        #endregion PROPERTY

        #region CONSTRUCTOR & DESTRUCTOR
        public ALERT()
        {
            ALERT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Alert (0–7) and Description (9–40) are type 96 and take lPrec + 1 bytes.
                    // Inactive (42–50) and Color (52–60) are type 2 at 8 bytes each; Color's lPrec
                    // of 10 does not change that. Each column starts at the previous end plus 2.
                    siColId = 1,
                    szName = "Alert",
                    siType = 96,
                    lPrec = 6 + 0,
                    lBegPos = 0,
                    lEndPos = 0 + (6 + 1),
                    lMaxLen = (6 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30 + 0,
                    lBegPos = 0 + ((6 + 1) + 2),
                    lEndPos = (0 + ((6 + 1) + 2)) + (30 + 1),
                    lMaxLen = (30 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (0 + ((6 + 1) + 2)) + ((30 + 1) + 2),
                    lEndPos = ((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = ((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + (8 + 2),
                    lEndPos = (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },
            };

            ALERT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keyed on Alert alone, so lKeyLen equals that column's 9-byte slot.
                    szTableName = "ALERT",
                    siIdxId = 1,
                    szName = "ALERT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = (6 + 1) + 2,
                    siColIdxId = new short[] {
                        1,
                    },
                },
            };

            // lRecSize = 9 + 33 + 10 + 10 = 62, which is Color's start of 52 plus 10. lBufSize
            // adds 12, giving 74. siNumCol 4 and siNumIdx 1 must match the list sizes, and
            // siPrimaryIdx 0 is the position of ALERT_PRIMARY in the index list. The record is
            // built after both lists so that pColumn and pIndex are not null.
            ALERT_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERT",
                siNumCol = 4,
                lRecSize = ((((6 + 1) + 2) + ((30 + 1) + 2)) + (8 + 2)) + (8 + 2),
                lBufSize = (((((6 + 1) + 2) + ((30 + 1) + 2)) + (8 + 2)) + (8 + 2)) + 12,
                pColumn = this.ALERT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ALERT_idx,
            };
        }
        #endregion CONSTRUCTOR & DESTRUCTOR

        #region METHOD
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERT_tab;
        }
        #endregion METHOD
    }
}
