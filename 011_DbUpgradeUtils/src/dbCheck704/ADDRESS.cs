/*
 * Builds, in its constructor, a fixed in-memory description of the ADDRESS table: five column
 * records, one primary index and a table record that refers to both lists. The three properties
 * are filled in a set order: columns first, then the index list, then the table record. The table
 * record has to come last because it reads the two lists already assigned, which would still be
 * null before that. GetTableDefn returns the table record, so callers reach the columns and the
 * index through pColumn and pIndex.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ADDRESS
    {
        /* 
        * Table ADDRESS
        * Table Column definitions 
        */
        public List<stHdrOO4Ocol> ADDRESS_col { get; set; }

        /* Table Index definitions */
        public List<stHdrOO4Oindex> ADDRESS_idx { get; set; }

        /* Table Table definition */
        public stHdrOO4Otbl ADDRESS_tab { get; set; }

        // Accessor for table definition
        public stHdrOO4Otbl GetTableDefn() { return ADDRESS_tab; }

        public ADDRESS()
        {
            ADDRESS_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol() {
                    // Columns sit back to back in the record layout: each lBegPos is the previous
                    // lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen, so Postal spans 0 to 16
                    // and Street starts at 18. For the siType 96 columns lMaxLen is lPrec plus 1,
                    // for example 15 gives 16, while siType 2 Flag takes a span of 8.
                    siColId = 1,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16,
                    },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Street",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 18,
                    lEndPos = 49,
                    lMaxLen = 31,
                    },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "HouseStart",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 51,
                    lEndPos = 58,
                    lMaxLen = 7,
                    },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "HouseEnd",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 60,
                    lEndPos = 67,
                    lMaxLen = 7,
                    },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8,
                    },
            };




            /* 
             * Table indexes
             * ADDRESS Idx
             */
            var utl_idx = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values, not list positions, so 1,3,5 are Postal, HouseStart
            // and Flag. lKeyLen 37 equals each key column's lMaxLen plus 2, summed:
            // (16+2)+(7+2)+(8+2).
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ADDRESS",
                siIdxId = 1,
                szName = "ADDRESS_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 37,
                siColIdxId = new short[] { 1,3,5 },
            }
              );

            // In the table record below, lRecSize 79 is Flag's lEndPos 77 plus 2, and siPrimaryIdx
            // 0 is the position of ADDRESS_PK in this list, not its siIdxId of 1.
            ADDRESS_idx = utl_idx;


            /* Define Table Structure
*/
            // Table defn
            ADDRESS_tab = new stHdrOO4Otbl
            {
                szTableName = "ADDRESS",
                siNumCol = 5,
                lRecSize = 79,
                lBufSize = 90,
                pColumn = ADDRESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ADDRESS_idx,
            };
        }
    }
}
