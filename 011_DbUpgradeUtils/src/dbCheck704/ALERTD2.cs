/*
 * Holds the ALERTD2 table layout: nine columns, including a Note column 4001 wide, and three
 * indexes, of which only the second is primary and unique. The constructor fills the column list,
 * adds the indexes in siIdxId order, then builds the table record over both lists; GetTableDefn
 * returns that record. siPrimaryIdx follows the primary index's position in the list, so it has to
 * change if the index order changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{

    public class ALERTD2
    {
        /* 
        * Table ALERTD2
        * Table Column definitions 
        */
        public List<stHdrOO4Ocol> ALERTD2_col { get; set; }

        /* Table Index definitions */
        public List<stHdrOO4Oindex> ALERTD2_idx { get; set; }

        /* Table Table definition */
        public stHdrOO4Otbl ALERTD2_tab { get; set; }

        // Accessor for table definition
        public stHdrOO4Otbl GetTableDefn() { return ALERTD2_tab; }

        /// <summary>
        /// Each construction creates new lists. The fixed assignment order keeps ALERTD2_col and
        /// ALERTD2_idx set before the table record reads them.
        /// </summary>
        public ALERTD2()
        {
            // Columns are listed in siColId order, 1 through 9, and the siColIdxId values in the
            // indexes below refer to these ids.
            ALERTD2_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol() {
                    // Each column starts 2 after the previous lEndPos. Note, with siType 1 and
                    // lPrec 4000, takes lMaxLen 4001, so it spans 170 to 4171 and pushes Color to
                    // 4173. Description, with siType 96 and lPrec 127, spans 30 to 158.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 127,
                    lBegPos = 30,
                    lEndPos = 158,
                    lMaxLen = 128,
                    },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 170,
                    lEndPos = 4171,
                    lMaxLen = 4001,
                    },
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4173,
                    lEndPos = 4181,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "IsAllergy",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4183,
                    lEndPos = 4191,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "MedAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4193,
                    lEndPos = 4201,
                    lMaxLen = 8,
                    },
            };




            /* 
             * Table indexes
             * ALERTD2 Idx
             */
            var utl_idx = new List<stHdrOO4Oindex>();

            // Non-primary, non-unique index on Code alone. lKeyLen 10 is Code's lMaxLen 8 plus 2.
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ALERTD2",
                siIdxId = 1,
                szName = "ALERTD2_Code",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 },
            }
              );
            // The primary key is Auto. Because this entry is second in the list, the table record
            // sets siPrimaryIdx to 1, its zero-based position, while siIdxId stays 2.
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ALERTD2",
                siIdxId = 2,
                szName = "ALERTD2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            }
              );
            // Composite non-unique key on Type then Code, columns 2 and 3. lKeyLen 20 is
            // (8+2)+(8+2).
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ALERTD2",
                siIdxId = 3,
                szName = "ALERTD2_Type",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2,3 },
            }
              );

            // lRecSize 4203 in the table record below is MedAlert's lEndPos 4201 plus 2, and
            // siNumIdx 3 matches the three Add calls above.
            ALERTD2_idx = utl_idx;


            /* Define Table Structure
*/
            // Table defn
            ALERTD2_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTD2",
                siNumCol = 9,
                lRecSize = 4203,
                lBufSize = 4234,
                pColumn = ALERTD2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = ALERTD2_idx,
            };
        }
    }
}
