/*
 * Defines the ALERTP2 table as fixed data: thirteen columns, two non-unique three-column indexes,
 * and a primary index on Auto that comes last in the list. The constructor assigns the column
 * list, then the index list, then the table record that points at both, and GetTableDefn returns
 * that record. The order of the index list matters because siPrimaryIdx 2 picks the primary entry
 * by position.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{

    public class ALERTP2
    {
        /* 
        * Table ALERTP2
        * Table Column definitions 
        */
        public List<stHdrOO4Ocol> ALERTP2_col { get; set; }

        /* Table Index definitions */
        public List<stHdrOO4Oindex> ALERTP2_idx { get; set; }

        /* Table Table definition */
        public stHdrOO4Otbl ALERTP2_tab { get; set; }

        // Accessor for table definition
        public stHdrOO4Otbl GetTableDefn() { return ALERTP2_tab; }

        /// <summary>
        /// Setup order is fixed: the table record is created last so that pColumn and pIndex
        /// receive the lists just assigned rather than null.
        /// </summary>
        public ALERTP2()
        {
            // Column order matches siColId 1 to 13, and the index definitions below refer to
            // columns by these ids.
            ALERTP2_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol() {
                    // Each column starts at the previous lEndPos plus 2 and ends lMaxLen later.
                    // AddDateTime has siType 12 and lPrec 1 yet takes a span of 8, like the siType
                    // 2 columns. Note (siType 1, lPrec 4000, lMaxLen 4001) runs 60 to 4061, so
                    // Audit starts at 4063. Description is also siType 1 here, with lPrec 127 and
                    // lMaxLen 128, spanning 4103 to 4231.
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
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "AId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 60,
                    lEndPos = 4061,
                    lMaxLen = 4001,
                    },
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4073,
                    lEndPos = 4081,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4083,
                    lEndPos = 4091,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4093,
                    lEndPos = 4101,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "Description",
                    siType = 1,
                    lPrec = 127,
                    lBegPos = 4103,
                    lEndPos = 4231,
                    lMaxLen = 128,
                    },
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4233,
                    lEndPos = 4241,
                    lMaxLen = 8,
                    },
            };




            /* 
             * Table indexes
             * ALERTP2 Idx
             */
            var utl_idx = new List<stHdrOO4Oindex>();

            // Key columns are taken in siColIdxId order, not siColId order, so this key is PId,
            // Flag, AId (2,6,4). lKeyLen 30 is three lMaxLen of 8, each plus 2.
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ALERTP2",
                siIdxId = 1,
                szName = "ALERTP2_AId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2,6,4 },
            }
              );
            // Same width as the previous index but keyed on PId, AddDateTime, Flag (2,3,6).
            // lKeyLen is again 30 because AddDateTime also has lMaxLen 8.
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ALERTP2",
                siIdxId = 2,
                szName = "ALERTP2_PId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2,3,6 },
            }
              );
            // The only unique and primary index, on Auto; lKeyLen 10 is 8 plus 2. It is third in
            // the list, so siPrimaryIdx in the table record is 2.
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ALERTP2",
                siIdxId = 3,
                szName = "ALERTP2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            }
              );

            // lRecSize 4243 in the table record below is Status's lEndPos 4241 plus 2, and
            // siNumCol 13 and siNumIdx 3 match the list counts.
            ALERTP2_idx = utl_idx;


            /* Define Table Structure
*/
            // Table defn
            ALERTP2_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTP2",
                siNumCol = 13,
                lRecSize = 4243,
                lBufSize = 4298,
                pColumn = ALERTP2_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = ALERTP2_idx,
            };
        }
    }
}
