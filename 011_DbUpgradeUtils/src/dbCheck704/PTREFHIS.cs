using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
    //    REM The Patient Referral History table holds a copy of all the referrals this patient has
    //    REM had made out for them
    //    CREATE TABLE PTREFHIS
    //    (
    //        ID                              INT8 NOT NULL,
    //        PtRefer                         INT8                     NOT NULL, /* Into PTREFER.ID       */
    //        Patient                         INT8                     NOT NULL, /* Into PATIENT.ID       */
    //        Date                            DATE                     NOT NULL,
    //        Referral                        INT8                     NOT NULL, /* Into REFERRAL.ID      */
    //        IsPrimary                       INT4                     NOT NULL,
    //        FromToFlag                      INT4                     NOT NULL,
    //        Note                            NOTE,
    //        Deleted                         INT4                     NOT NULL,
    //        Audit                           INT8                     NOT NULL,  /* Into AUDIT.ID         */
    //        EndDate                         DATE DEFAULT NULL        /* Set when the referral is made */
    //
    //        CONSTRAINT PTREFHIS_PRIMARY PRIMARY KEY ( ID )
    //    );
    //    GO
    //    CREATE INDEX PTREFHIS_PTREFER     ON PTREFHIS ( PtRefer );
    //    GO
    public class PTREFHIS {
        // List col
        public List<stHdrOO4Ocol> PTREFHIS_col { get; set; }
        /// <summary>
        /// Index list. The primary key comes first here, so siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> PTREFHIS_idx { get; set; }
        /// <summary>
        /// The definition the checker compares against the database. It shares the lists held by
        /// this object.
        /// </summary>
        public stHdrOO4Otbl PTREFHIS_tab { get; set; }
        /// <summary>
        /// Returns the definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTREFHIS_tab; }
        /// <summary>
        /// Builds the expected stored layout of PTREFHIS. It matches PTREFER except for the extra
        /// PtRefer column at id 2. Every later offset is therefore 10 higher; for example, Note
        /// runs from 70 to 326 here and from 60 to 316 in PTREFER.
        /// </summary>
        public PTREFHIS() {
            PTREFHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtRefHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "FromToFlag", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Note", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 328, lEndPos = 336, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 338, lEndPos = 346, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 348, lEndPos = 356, lMaxLen = 8 }
            };

            // PTREFHIS_PTREFER keys on column id 2, PtRefer. If the column order above changes,
            // this id must change with it.
            PTREFHIS_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName="PTREFHIS", siIdxId=1, szName="PTREFHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1}},
                new stHdrOO4Oindex {szTableName="PTREFHIS", siIdxId=2, szName="PTREFHIS_PTREFER", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2}},
            };
            // lRecSize is 356 + 2 = 358. siPrimaryIdx 0 points to the first index entry.
            PTREFHIS_tab = new stHdrOO4Otbl {
                szTableName = "PTREFHIS",
                siNumCol = 11,
                lRecSize = 358,
                lBufSize = 410,
                pColumn = PTREFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTREFHIS_idx
            };
        }
    }
}
