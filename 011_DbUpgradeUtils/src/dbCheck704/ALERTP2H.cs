/*
 * Describes the ALERTP2H table. Its fifteen columns repeat the ALERTP2 layout, with an extra
 * leading AlertP2H column and an added PtAlertH column, and there is a single primary index on
 * AlertP2H. The constructor fills the column list, then the one-entry index list, and finally the
 * table record built over both, which GetTableDefn returns. Unlike ALERTP2, there are no secondary
 * indexes here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{

    public class ALERTP2H
    {
        /* 
        * Table ALERTP2H
        * Table Column definitions 
        */
        public List<stHdrOO4Ocol> ALERTP2H_col { get; set; }

        /* Table Index definitions */
        public List<stHdrOO4Oindex> ALERTP2H_idx { get; set; }

        /* Table Table definition */
        public stHdrOO4Otbl ALERTP2H_tab { get; set; }

        // Accessor for table definition
        public stHdrOO4Otbl GetTableDefn() { return ALERTP2H_tab; }

        /// <summary>
        /// The table record is assigned last because it reads ALERTP2H_col and ALERTP2H_idx. Each
        /// new instance gets its own lists.
        /// </summary>
        public ALERTP2H()
        {
            // Positions are shifted by 10 against ALERTP2 because AlertP2H occupies 0 to 8 first,
            // so Auto starts at 10 and Note at 70 instead of 60. After PtAlertH the shift grows to
            // 20, so PtAlert moves from 4073 to 4093.
            ALERTP2H_col = new List<stHdrOO4Ocol> {

                new stHdrOO4Ocol() {
                    // Each column begins at the previous lEndPos plus 2 and ends lMaxLen later.
                    // Note, with lMaxLen 4001, spans 70 to 4071, so Audit starts at 4073.
                    // AddDateTime keeps siType 12 with lPrec 1 and a span of 8. Description is
                    // siType 1 with lPrec 127 and lMaxLen 128, spanning 4123 to 4251.
                    siColId = 1,
                    szName = "AlertP2H",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "AId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 70,
                    lEndPos = 4071,
                    lMaxLen = 4001,
                    },
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4073,
                    lEndPos = 4081,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "PtAlertH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4083,
                    lEndPos = 4091,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4093,
                    lEndPos = 4101,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4103,
                    lEndPos = 4111,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4113,
                    lEndPos = 4121,
                    lMaxLen = 8,
                    },
                new stHdrOO4Ocol() {
                    siColId = 14,
                    szName = "Description",
                    siType = 1,
                    lPrec = 127,
                    lBegPos = 4123,
                    lEndPos = 4251,
                    lMaxLen = 128,
                    },
                new stHdrOO4Ocol() {
                    siColId = 15,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4253,
                    lEndPos = 4261,
                    lMaxLen = 8,
                    },
            };




            /* 
             * Table indexes
             * ALERTP2H Idx
             */
            var utl_idx = new List<stHdrOO4Oindex>();

            // Primary unique key on AlertP2H, column 1; lKeyLen 10 is its lMaxLen 8 plus 2. Auto,
            // the primary key column in ALERTP2, has no index here.
            utl_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ALERTP2H",
                siIdxId = 1,
                szName = "ALERTP2H_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            }
              );

            // In the table record below, lRecSize 4263 is Status's lEndPos 4261 plus 2. siNumCol
            // 15 and siNumIdx 1 match the list counts, and siPrimaryIdx 0 points at the single
            // index entry.
            ALERTP2H_idx = utl_idx;


            /* Define Table Structure
*/
            // Table defn
            ALERTP2H_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTP2H",
                siNumCol = 15,
                lRecSize = 4263,
                lBufSize = 4330,
                pColumn = ALERTP2H_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ALERTP2H_idx,
            };
        }
    }
}
