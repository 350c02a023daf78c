/*
 * Describes the ADJUST table as constant data: ten columns, one unique primary index on the first
 * column, and a table record linking them. The constructor assigns the columns, then the indexes,
 * then the table record. That order matters because the record's pColumn and pIndex take the lists
 * held in the two properties. GetTableDefn simply returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{

    public class ADJUST
    {
        /* 
        * Table ADJUST
        * Table Column definitions 
        */
        public List<stHdrOO4Ocol> ADJUST_col { get; set; }

        /* Table Index definitions */
        public List<stHdrOO4Oindex> ADJUST_idx { get; set; }

        /* Table Table definition */
        public stHdrOO4Otbl ADJUST_tab { get; set; }

        // Accessor for table definition
        public stHdrOO4Otbl GetTableDefn() { return ADJUST_tab; }

        /// <summary>
        /// Every instance builds its own new lists, so changes made through one ADJUST object's
        /// properties do not show in another.
        /// </summary>
        public ADJUST()
        {
            // List order matches siColId 1 to 10. From Type onward, seven siType 2 columns repeat
            // the same span of 8 with a gap of 2 (75 to 83, 85 to 93, and so on) up to Inactive at
            // 135 to 143.
            ADJUST_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol() {
                    // Offsets follow one rule through all ten columns: start at the previous
                    // lEndPos plus 2 and end lMaxLen later. Description and PrintDescription each
                    // have lPrec 30 and lMaxLen 31, so PrintDescription starts at 40+2 = 42 and
                    // ends at 73.
                    siColId = 1,
                    szName = "Adjust",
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
                    szName = "PrintDescription",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31,
                    },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 75,
                    lEndPos = 83,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "TotalPayment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 85,
                    lEndPos = 93,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "BankDeposit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Reversal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Transfer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "ClaimTotal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8,
                    },
            };




            /* 
             * Table indexes
             * ADJUST Idx
             */
            var utl_idx = new List<stHdrOO4Oindex>();

            // Single-column key on Adjust. lKeyLen 9 is its lMaxLen 7 plus 2, the same per-column
            // addition found in the multi-column keys of the other tables here.
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ADJUST",
                siIdxId = 1,
                szName = "ADJUST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            }
              );

            // lRecSize 145 in the table record below is Inactive's lEndPos 143 plus 2, and
            // siPrimaryIdx 0 selects the only entry in this list.
            ADJUST_idx = utl_idx;


            /* Define Table Structure
*/
            // Table defn
            ADJUST_tab = new stHdrOO4Otbl
            {
                szTableName = "ADJUST",
                siNumCol = 10,
                lRecSize = 145,
                lBufSize = 194,
                pColumn = ADJUST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ADJUST_idx,
            };
        }
    }
}
