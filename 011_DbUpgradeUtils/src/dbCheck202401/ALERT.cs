/*
 * Describes the ALERT table: four columns, one unique primary index on the first, and a header
 * that holds the counts, the record and buffer sizes and both lists. The constructor sets the
 * lists before the header, which refers to them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ALERT {
        public List<stHdrOO4Ocol> ALERT_col { get; set; }
        public List<stHdrOO4Oindex> ALERT_idx { get; set; }
        public stHdrOO4Otbl ALERT_tab { get; set; }

        /// <summary>
        /// Returns the header the constructor stored in ALERT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERT_tab;
        }

        public ALERT() {
            ALERT_col= new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Alert is 7 wide (lPrec 6 plus one) at 0 to 7, so Description starts at 9.
                    // Inactive and Color are 8 wide each, at 42 to 50 and 52 to 60.
                    siColId = 1,
                    szName = "Alert",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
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

            ALERT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The key length is Alert's width plus two, 7 + 2 = 9.
                    szTableName = "ALERT",
                    siIdxId = 1,
                    szName = "ALERT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 },
                }
            };
            // lRecSize is Color's end plus two, 60 + 2 = 62. siPrimaryIdx 0 points at the only
            // index entry.
            ALERT_tab = new stHdrOO4Otbl()
            {
                szTableName = "ALERT",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = ALERT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,

                pIndex = ALERT_idx
            };
        }
    }
}
