/*
 * Sets up the ALERT table definition: four columns, one primary index on Alert, and the table
 * record tying them together, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{

    public class ALERT
    {
        /* 
        * Table ALERT
        * Table Column definitions 
        */
        public List<stHdrOO4Ocol> ALERT_col { get; set; }

        /* Table Index definitions */
        public List<stHdrOO4Oindex> ALERT_idx { get; set; }

        /* Table Table definition */
        public stHdrOO4Otbl ALERT_tab { get; set; }

        // Accessor for table definition
        public stHdrOO4Otbl GetTableDefn() { return ALERT_tab; }

        /// <summary>
        /// Fields are set in a fixed order. The table record is built last because it reads
        /// ALERT_col and ALERT_idx, and those would still be null if it ran first.
        /// </summary>
        public ALERT()
        {
            ALERT_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol() {
                    // Alert and Description use siType 96 with lMaxLen one above lPrec (6 to 7, 30
                    // to 31). Inactive and Color use siType 2 with a span of 8 even though their
                    // lPrec differ, 5 and 10. Each column begins 2 after the previous lEndPos.
                    siColId = 1,
                    szName = "Alert",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                    },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                    },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8,
                    },
            };




            /* 
             * Table indexes
             * ALERT Idx
             */
            var utl_idx = new List<stHdrOO4Oindex>();

            // Both siPrimary and siUnique are 1, and siColIdxId { 1 } names the Alert column by
            // its siColId. lKeyLen 9 is Alert's lMaxLen 7 plus 2.
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ALERT",
                siIdxId = 1,
                szName = "ALERT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            }
              );

            // The table record below takes lRecSize 62 from Color's lEndPos 60 plus 2, and its
            // siNumCol 4 matches the column list count.
            ALERT_idx = utl_idx;


            /* Define Table Structure
*/
            // Table defn
            ALERT_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERT",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = ALERT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ALERT_idx,
            };
        }
    }
}
