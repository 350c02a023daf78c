using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
    //    REM The Patient Recall table holds individual recalls/reviews needed to be reminded of
    //    REM for a patient
    //    CREATE TABLE PTRECALL
    //    (
    //        ID                              INT8 NOT NULL,
    //        Patient                         INT8                    NOT NULL,     /* Into PATIENT.ID        */
    //        Recall                          CHAR( 6 )               NOT NULL,     /* Into RECALL.KEY        */
    //        RecallDate                      DATE                    NOT NULL,
    //        Provider                        CHAR( 10 )              NOT NULL,     /* Into AUTHOR.KEY        */
    //        Status                          CHAR( 6 )               NOT NULL,     /* Into RECALL.KEY        */
    //        Comment                         CHAR( 50 )              NOT NULL,
    //        Units                           INT8                    NOT NULL,
    //        ApptDate                        DATE                    NOT NULL,
    //        Booked                          INT4                    NOT NULL,
    //        User                            INT8                    NOT NULL,     /* Into USER.ID           */
    //        CreationDate                    DATE                    NOT NULL,
    //        RecallType                      CHAR( 6 )               NOT NULL,     /* Into RECALL.KEY        */
    //        Deleted                         INT4                    NOT NULL,
    //        Audit                           INT8                    NOT NULL,     /* Into AUDIT.ID          */
    //        Treatme2Id                      INT8                    NOT NULL,     /* Into TRTPLN.ID         */
    //        Clinic                          INT8                    NOT NULL,     /* Into CLINIC.ID         */
    //        ApptCode                        CHAR( 16 )              NOT NULL,     /* Into EVENT.KEY         */
    //        IsDefault                       INT4 DEFAULT 0          NOT NULL,
    //
    //        CONSTRAINT PTRECALL_PRIMARY PRIMARY KEY ( ID )
    //    );
    //    GO
    //    CREATE INDEX PTRECALL_PATIENT   ON PTRECALL  ( Patient );
    //    GO
    //    CREATE INDEX PTRECALL_RECALLDATE   ON PTRECALL  ( RecallDate );
    //    GO

    public class PTRECALL {
        // List col
        public List<stHdrOO4Ocol> PTRECALL_col { get; set; }
        /// <summary>
        /// Index definitions, listed in siIdxId order. The primary key index sits at list position
        /// 1, which is the value of siPrimaryIdx below.
        /// </summary>
        public List<stHdrOO4Oindex> PTRECALL_idx { get; set; }
        /// <summary>
        /// The table definition handed to the upgrade checker. It holds this object's column and
        /// index lists by reference, so filling those lists later changes what the checker sees.
        /// </summary>
        public stHdrOO4Otbl PTRECALL_tab { get; set; }
        /// <summary>
        /// Returns the definition built in the constructor. It is non-null unless a caller has
        /// replaced PTRECALL_tab through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTRECALL_tab; }
        /// <summary>
        /// Builds the expected stored layout of PTRECALL. Each column gets a slot from lBegPos to
        /// lEndPos, where lEndPos is lBegPos plus lMaxLen, and the next slot begins two bytes after
        /// the previous end. For example, Id runs from 0 to 8 and Patient starts at 10. Moving or
        /// resizing one column therefore shifts every later offset and lRecSize.
        /// </summary>
        public PTRECALL() {
            // siColId numbers run from 1 to 19 with no gaps, and the index entries below refer to
            // columns by these ids. CHAR(n) columns take n + 1 bytes, so Recall, declared CHAR(6),
            // has lMaxLen 7.
            PTRECALL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 4, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 39, lEndPos = 50, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Status", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 61, lEndPos = 112, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Units", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 164, lEndPos = 171, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 16, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 17, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 18, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 213, lEndPos = 229, lMaxLen = 16 },
                new stHdrOO4Ocol{ siColId = 19, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 231, lEndPos = 239, lMaxLen = 8 }
            };

            // Each index key column counts 10 bytes in lKeyLen. An index on one column therefore
            // has lKeyLen 10. PTRECALL_PATIENT keys on column 2, Patient, and PTRECALL_RECALLDATE
            // keys on column 4, RecallDate.
            PTRECALL_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName="PTRECALL", siIdxId=1, szName="PTRECALL_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2}},
                new stHdrOO4Oindex {szTableName="PTRECALL", siIdxId=2, szName="PTRECALL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1}},
                new stHdrOO4Oindex {szTableName="PTRECALL", siIdxId=3, szName="PTRECALL_RECALLDATE", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 4}},
            };
            // The totals must agree with the lists above. siNumCol is 19 to match the column
            // count, and siNumIdx is 3 to match the index count. lRecSize is the last lEndPos plus
            // 2, so 239 + 2 = 241.
            PTRECALL_tab = new stHdrOO4Otbl {
                szTableName = "PTRECALL",
                siNumCol = 19,
                lRecSize = 241,
                lBufSize = 314,
                pColumn = PTRECALL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTRECALL_idx
            };
        }
    }
}
