using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
    //    REM The Patient Referral table holds the referrals the patient has made or has had made out
    //    REM for them
    //    CREATE TABLE PTREFER
    //    (
    //        ID                              INT8 NOT NULL,
    //        Patient                         INT8                    NOT NULL, /* Into PATIENT.ID       */
    //        Date                            DATE                    NOT NULL,
    //        Referral                        INT8                    NOT NULL, /* Into REFERRAL.ID      */
    //        IsPrimary                       INT4                    NOT NULL,
    //        FromToFlag                      INT4                    NOT NULL,
    //        Note                            NOTE,
    //        Deleted                         INT4                    NOT NULL,
    //        Audit                           INT8                    NOT NULL,  /* Into AUDIT.ID         */
    //        EndDate                         DATE DEFAULT NULL        /* Set when the referral is made */
    //
    //        CONSTRAINT PTREFER_PRIMARY PRIMARY KEY ( ID )
    //    );
    //    GO
    //    CREATE INDEX PTREFER_PATIENT      ON PTREFER ( Patient, Referral );
    //    GO
    //    CREATE INDEX PTREFER_REFERRAL     ON PTREFER ( Referral );
    //    GO

    public class PTREFER {
        // List column
        public List<stHdrOO4Ocol> PTREFER_col { get; set; }
        /// <summary>
        /// Index list. PTREFER_PRIMARY is at position 1, which matches siPrimaryIdx.
        /// </summary>
        public List<stHdrOO4Oindex> PTREFER_idx { get; set; }
        /// <summary>
        /// The definition the checker compares against the database. It shares the lists held by
        /// this object.
        /// </summary>
        public stHdrOO4Otbl PTREFER_tab { get; set; }
        /// <summary>
        /// Returns the definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTREFER_tab; }
        /// <summary>
        /// Builds the expected stored layout of PTREFER. The Note column is type 1 and takes 256
        /// bytes, from 60 to 316. This pushes Deleted, Audit and EndDate to 318 and later.
        /// </summary>
        public PTREFER() {
            // Offsets follow the rule that the next start is the previous end plus 2. siColId runs
            // from 1 to 10.
            PTREFER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "FromToFlag", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Note", siType = 1, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 318, lEndPos = 326, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 328, lEndPos = 336, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 338, lEndPos = 346, lMaxLen = 8 }
            };

            // PTREFER_PATIENT has two key fields, so its lKeyLen is 2 × 10 = 20. siFldsInKey must
            // equal the length of siColIdxId.
            PTREFER_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName="PTREFER", siIdxId=1, szName="PTREFER_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 2, 6}},
                new stHdrOO4Oindex {szTableName="PTREFER", siIdxId=2, szName="PTREFER_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1}},
                new stHdrOO4Oindex {szTableName="PTREFER", siIdxId=3, szName="PTREFER_REFERRAL", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 4}},
            };
            // lRecSize is the end of EndDate plus 2, so 346 + 2 = 348.
            PTREFER_tab = new stHdrOO4Otbl {
                szTableName = "PTREFER",
                siNumCol = 10,
                lRecSize = 348,
                lBufSize = 394,
                pColumn = PTREFER_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTREFER_idx
            };
        }
    }
}
