/*
 * Holds the ADJACC table layout as data: the constructor fills a five-column list, a one-entry
 * index list and a table record that refers to both, and GetTableDefn returns that record. Nothing
 * is read or computed at run time; every number is fixed in the initializers.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{

    public class ADJACC
    {
        /* 
        * Table ADJACC
        * Table Column definitions 
        */
        public List<stHdrOO4Ocol> ADJACC_col { get; set; }

        /* Table Index definitions */
        public List<stHdrOO4Oindex> ADJACC_idx { get; set; }

        /* Table Table definition */
        public stHdrOO4Otbl ADJACC_tab { get; set; }

        // Accessor for table definition
        public stHdrOO4Otbl GetTableDefn() { return ADJACC_tab; }

        /// <summary>
        /// The table record is assigned last because it takes ADJACC_col and ADJACC_idx, which are
        /// still null until the two assignments before it run.
        /// </summary>
        public ADJACC()
        {
            ADJACC_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol() {
                    // siType 2 columns take a span of 8 whatever their lPrec, so MaxAmount with
                    // lPrec 0 still runs 29 to 37, while siType 96 Adjust has lMaxLen 7, one more
                    // than its lPrec of 6. Each column starts 2 after the previous lEndPos.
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
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "MaxAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "LimitedTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                    },
            };




            /* 
             * Table indexes
             * ADJACC Idx
             */
            var utl_idx = new List<stHdrOO4Oindex>();

            // The primary key is Adjust then SLevel, columns 1 and 2, and lKeyLen 19 equals
            // (7+2)+(8+2), each key column's lMaxLen plus 2.
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ADJACC",
                siIdxId = 1,
                szName = "ADJACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1,2 },
            }
              );

            // The table record below takes lRecSize 49 from LimitedTo's lEndPos 47 plus 2. Its
            // siNumCol 5 and siNumIdx 1 match the counts of the two lists, so adding a column or
            // an index means updating both.
            ADJACC_idx = utl_idx;


            /* Define Table Structure
*/
            // Table defn
            ADJACC_tab = new stHdrOO4Otbl
            {
                szTableName = "ADJACC",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 74,
                pColumn = ADJACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ADJACC_idx,
            };
        }
    }
}
