using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
    //    REM The Patient Recall History table holds a copy of all the recalls/reviews this patient
    //    REM has had, regardless of whether they were achieved
    //    CREATE TABLE PTRECHIS
    //    (
    //        ID                              INT8 NOT NULL,
    //        PtRecHis                        INT8                    NOT NULL, /* RECHIS key        */
    //        Patient                         INT8                    NOT NULL, /* Into PATIENT.ID    */
    //        Recall                          CHAR( 6 )               NOT NULL, /* Into RECALL.KEY       */
    //        RecallDate                      DATE                    NOT NULL,
    //        Provider                        CHAR( 10 )              NOT NULL, /* Into AUTHOR.KEY       */
    //        Status                          CHAR( 6 )               NOT NULL, /* Into RECALL.KEY       */
    //        Comment                         CHAR( 50 )              NOT NULL,
    //        Units                           INT8                    NOT NULL,
    //        ApptDate                        DATE                    NOT NULL,
    //        Booked                          INT4                    NOT NULL,
    //        User                            INT8                    NOT NULL,  /* Into USER.ID          */
    //        CreationDate                    DATE                    NOT NULL,
    //        RecallType                      CHAR( 6 )               NOT NULL, /* Into RECALL.KEY       */
    //        Deleted                         INT4                    NOT NULL,
    //        Audit                           INT8                    NOT NULL,  /* Into AUDIT.ID         */
    //        Treatme2Id                      INT8                    NOT NULL,  /* Into TRTPLN.ID        */
    //        Clinic                          INT8                    NOT NULL,  /* Into CLINIC.ID        */
    //        ApptCode                        CHAR( 16 )              NOT NULL,  /* Into EVENT.KEY        */
    //        IsDefault                       INT4 DEFAULT 0          NOT NULL,
    //
    //        CONSTRAINT PTRECHIS_PRIMARY PRIMARY KEY ( ID )
    //    );
    //    GO
    //    CREATE INDEX PTRECHIS_ID   ON PTRECHIS  ( PtRecHis );
    //    GO
    public class PTRECHIS {
        // list column
        public List<stHdrOO4Ocol> PTRECHIS_col { get; set; }
        /// <summary>
        /// Index list. PTRECHIS_PRIMARY sits at list position 1, which matches siPrimaryIdx.
        /// </summary>
        public List<stHdrOO4Oindex> PTRECHIS_idx { get; set; }
        /// <summary>
        /// The definition the checker compares against the database. It shares the column and index
        /// lists held by this object.
        /// </summary>
        public stHdrOO4Otbl PTRECHIS_tab { get; set; }
        /// <summary>
        /// Returns the definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTRECHIS_tab; }
        /// <summary>
        /// Builds the expected stored layout of PTRECHIS. Slots follow the same rule throughout:
        /// the end is the start plus lMaxLen, and the next column starts two bytes later. Column 1
        /// here is PtRecHis and column 2 is Id, so the index column ids below depend on this order.
        /// Reordering the list changes both the offsets and what the indexes point at.
        /// </summary>
        public PTRECHIS() {
            // This table has twenty columns, one more than PTRECALL. Every offset after the first
            // slot is therefore 10 higher than the matching PTRECALL column. For example,
            // IsDefault is at 241 here and at 231 in PTRECALL.
            PTRECHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtRecHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 5, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 49, lEndPos = 60, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Status", siType = 96, lPrec = 6, lBegPos = 62, lEndPos = 69, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 71, lEndPos = 122, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Units", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 164, lEndPos = 172, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 14, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 174, lEndPos = 181, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 15, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 17, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 18, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 213, lEndPos = 221, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 19, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 223, lEndPos = 239, lMaxLen = 16 },
                new stHdrOO4Ocol{ siColId = 20, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 241, lEndPos = 249, lMaxLen = 8 }
            };

            // PTRECHIS_ID keys on column id 2 and PTRECHIS_PRIMARY on column id 1. Each has a
            // single key column, so each has lKeyLen 10.
            PTRECHIS_idx = new List<stHdrOO4Oindex>{
                new stHdrOO4Oindex {szTableName="PTRECHIS", siIdxId=1, szName="PTRECHIS_ID", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2}},
                new stHdrOO4Oindex {szTableName="PTRECHIS", siIdxId=2, szName="PTRECHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1}},
            };
            // lRecSize is the end of IsDefault plus 2, so 249 + 2 = 251. siNumCol and siNumIdx
            // must match the counts of the lists above.
            PTRECHIS_tab = new stHdrOO4Otbl {
                szTableName = "PTRECHIS",
                siNumCol = 20,
                lRecSize = 251,
                lBufSize = 330,
                pColumn = PTRECHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTRECHIS_idx
            };
        }
    }
}
