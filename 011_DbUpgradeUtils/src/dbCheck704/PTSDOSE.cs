using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
    //    REM One line for every dose added to a running Total that is on our list of solids
    //    REM making up the total volume of solid or liquid recon solvent needed
    //    CREATE TABLE PTSDOSE
    //    (
    //        ID                                         INT8 NOT NULL,
    //        PtSDose                                    INT8       NOT NULL, /* Into PTSDOSE.ID    */
    //        PtSDrug                                    INT8       NOT NULL, /* Into PTSDRUG.ID    */
    //        EntryTime                                  TIME       NOT NULL, /* Defaults as Now    */
    //        Amount                                     INT8       NOT NULL, /* Centi-MilliUnits   */
    //
    //        Deleted                                     INT4 NOT NULL,
    //        Audit                                       INT8 NOT NULL,            /* Into AUDIT.ID      */
    //
    //        CONSTRAINT PTSDOSE_PRIMARY PRIMARY KEY ( ID )
    //
    //    );
    //    GO
    public class PTSDOSE {
        // list column
        public List<stHdrOO4Ocol> PTSDOSE_col { get; set; }
        /// <summary>
        /// This list has only one index, the primary key, at position 0.
        /// </summary>
        public List<stHdrOO4Oindex> PTSDOSE_idx { get; set; }
        /// <summary>
        /// The definition the checker compares against the database. It shares the lists held by
        /// this object.
        /// </summary>
        public stHdrOO4Otbl PTSDOSE_tab { get; set; }
        /// <summary>
        /// Returns the definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTSDOSE_tab; }
        /// <summary>
        /// Builds the expected stored layout of PTSDOSE. There are six 8-byte columns, each
        /// followed by a two-byte gap, so the offsets step by 10: 0, 10, 20, 30, 40, 50.
        /// </summary>
        public PTSDOSE() {
            // Amount is stored as INT8, and the table comment describes its values in
            // centi-milliunits.
            PTSDOSE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtSDose", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
            };

            // The table has one index, so siNumIdx is 1 and siPrimaryIdx is 0.
            PTSDOSE_idx = new List<stHdrOO4Oindex>{
                new stHdrOO4Oindex { szTableName="PTSDOSE", siIdxId=1, szName="PTSDOSE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1}},
            };
            // lRecSize is the end of Audit plus 2, so 58 + 2 = 60.
            PTSDOSE_tab = new stHdrOO4Otbl {
                szTableName = "PTSDOSE",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PTSDOSE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTSDOSE_idx
            };
        }
    }
}
