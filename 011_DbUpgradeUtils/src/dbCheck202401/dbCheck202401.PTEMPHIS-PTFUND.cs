/*
 * Describes the record layout of six tables as plain data that the rest of the upgrade checker can
 * read. Each class's constructor builds a list of column descriptors, then a list of index
 * descriptors, then one table descriptor that refers to both lists. GetTableDefn hands back that
 * table descriptor. Every size, offset and count is a literal, so nothing here reads a database or
 * file, and the classes share no state: each new instance gets its own lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    #region PTEMPHIS

    /// <summary>
    /// Its column layout repeats PTEMPLOY's with two extra leading columns, PtEmpHis and
    /// HistoryType, so every shared column sits 20 bytes further along: Patient starts at 20 here
    /// against 0 in PTEMPLOY, EndDate at 160 against 140, and the record is 170 bytes against 150.
    /// </summary>
    public class PTEMPHIS
    {
        /// <summary>
        /// Column descriptors kept in siColId order, so a column's list position is its siColId
        /// minus one; the numbers in each index's siColIdxId fall within these siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> PTEMPHIS_col { get; set; }
        /// <summary>
        /// Index descriptors; the table descriptor's siPrimaryIdx counts positions in this list
        /// from zero, unlike siIdxId, which starts at one.
        /// </summary>
        public List<stHdrOO4Oindex> PTEMPHIS_idx { get; set; }
        /// <summary>
        /// Has a public setter, so a caller can replace the descriptor after construction, and
        /// GetTableDefn then returns the replacement rather than the one built here.
        /// </summary>
        public stHdrOO4Otbl PTEMPHIS_tab { get; set; }

        /// <summary>
        /// Builds nothing itself: all the work happens in the constructor, and this returns
        /// whatever PTEMPHIS_tab holds at the time of the call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPHIS_tab;
        }


        #region PTEMPHIS Constructor
        /// <summary>
        /// The order matters: the table descriptor's initializer reads PTEMPHIS_col and
        /// PTEMPHIS_idx, so building it before them would store null in pColumn and pIndex.
        /// </summary>
        public PTEMPHIS()
        {
            // Each column spans lBegPos to lEndPos, where lEndPos is lBegPos plus lMaxLen, and the
            // next column begins two bytes after that end; for example PtEmpHis runs 0 to 8 and
            // HistoryType starts at 10.
            PTEMPHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // Across these tables, columns with siType 2 or 12 always have lMaxLen 8
                    // whatever lPrec is, while for siType 1 or 96 lMaxLen is lPrec plus one, as
                    // with Area (4 to 5) and Occupation (30 to 31).
                    siColId=1, szName="PtEmpHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=2, szName="HistoryType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=4, szName="Employer", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=5, szName="Primary", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=6, szName="Area", siType=96, lPrec=4, lBegPos=50, lEndPos=55, lMaxLen=5
                },
                new stHdrOO4Ocol {
                    siColId=7, szName="Tel", siType=96, lPrec=8, lBegPos=57, lEndPos=66, lMaxLen=9
                },
                new stHdrOO4Ocol {
                    siColId=8, szName="Ext", siType=1, lPrec=6, lBegPos=68, lEndPos=75, lMaxLen=7
                },
                new stHdrOO4Ocol {
                    siColId=9, szName="Occupation", siType=96, lPrec=30, lBegPos=77, lEndPos=108, lMaxLen=31
                },
                new stHdrOO4Ocol {
                    siColId=10, szName="Date", siType=12, lPrec=1, lBegPos=110, lEndPos=118, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=11, szName="Time", siType=2, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=12, szName="User", siType=2, lPrec=10, lBegPos=130, lEndPos=138, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=13, szName="StationId", siType=2, lPrec=10, lBegPos=140, lEndPos=148, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=14, szName="Deleted", siType=2, lPrec=5, lBegPos=150, lEndPos=158, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=15, szName="EndDate", siType=12, lPrec=1, lBegPos=160, lEndPos=168, lMaxLen=8
                }
            };

            // Built in a local list and only assigned to PTEMPHIS_idx once both entries are added.
            List<stHdrOO4Oindex> dbindex = new List<stHdrOO4Oindex>();
            // The only entry flagged both primary and unique; its single key field, column 1, is
            // PtEmpHis.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEMPHIS",
                siIdxId = 1,
                szName = "PTEMPHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });

            // A two-field key: siFldsInKey matches the length of siColIdxId, and the ids 3 and 4
            // are the siColId values of Patient and Employer; lKeyLen is a literal and is not
            // computed from the column entries.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEMPHIS",
                siIdxId = 2,
                szName = "PTEMPHIS_PTEMPLOYKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2] { 3, 4 }
            });

            PTEMPHIS_idx = dbindex;

            // siNumCol 15 and siNumIdx 2 are literals that match the list counts, so adding a
            // column or index means updating them by hand. lRecSize 170 is the last column's
            // lEndPos of 168 plus the two-byte gap. siPrimaryIdx 0 points at PTEMPHIS_PRIMARY, the
            // first list entry.
            PTEMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPHIS",
                siNumCol = 15,
                lRecSize = 170,
                lBufSize = 234,
                pColumn = PTEMPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTEMPHIS_idx
            };

        }
        #endregion
    }

    #endregion


    #region PTEMPLOY

    /// <summary>
    /// Unlike the other tables here, it has no single-column primary key: its primary index
    /// combines Patient and Employer.
    /// </summary>
    public class PTEMPLOY
    {
        public List<stHdrOO4Ocol> PTEMPLOY_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPLOY_idx { get; set; }
        public stHdrOO4Otbl PTEMPLOY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPLOY_tab;
        }


        #region PTEMPLOY Constructor

        public PTEMPLOY()
        {

            // Offsets follow the same pattern as above: lEndPos is lBegPos plus lMaxLen, with a
            // two-byte gap before the next column.
            PTEMPLOY_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // Patient comes first here, so the primary and flag indexes below both begin
                    // with column 1.
                    siColId=1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=2, szName="Employer", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=3, szName="Primary", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=4, szName="Area", siType=96, lPrec=4, lBegPos=30, lEndPos=35, lMaxLen=5
                },
                new stHdrOO4Ocol {
                    siColId=5, szName="Tel", siType=96, lPrec=8, lBegPos=37, lEndPos=46, lMaxLen=9
                },
                new stHdrOO4Ocol {
                    siColId=6, szName="Ext", siType=1, lPrec=6, lBegPos=48, lEndPos=55, lMaxLen=7
                },
                new stHdrOO4Ocol {
                    siColId=7, szName="Occupation", siType=96, lPrec=30, lBegPos=57, lEndPos=88, lMaxLen=31
                },
                new stHdrOO4Ocol {
                    siColId=8, szName="Date", siType=12, lPrec=1, lBegPos=90, lEndPos=98, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=9, szName="Time", siType=2, lPrec=10, lBegPos=100, lEndPos=108, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=10, szName="User",siType=2, lPrec=10, lBegPos=110, lEndPos=118, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=11, szName="StationId",siType=2, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=12, szName="Deleted", siType=2, lPrec=5, lBegPos=130, lEndPos=138, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=13, szName="EndDate", siType=12, lPrec=1, lBegPos=140, lEndPos=148, lMaxLen=8
                }
            };

            // Four indexes, with the primary one added third; that position, not its siIdxId, is
            // what siPrimaryIdx records.
            List<stHdrOO4Oindex> dbindex = new List<stHdrOO4Oindex>();
            // Keys on Employer (siColId 2) alone and is marked neither primary nor unique.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEMPLOY",
                siIdxId = 1,
                szName = "PTEMPLOY_EMPLOYER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 2 }
            });
            // Keys on Patient (siColId 1) alone, again neither primary nor unique.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEMPLOY",
                siIdxId = 2,
                szName = "PTEMPLOY_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });
            // Primary and unique over Patient then Employer; siIdxId is 3, but its zero-based list
            // position is 2.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEMPLOY",
                siIdxId = 3,
                szName = "PTEMPLOY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2] { 1, 2 }
            });
            // Pairs Patient (1) with Primary (3); like every index here, lKeyLen is set directly,
            // 20, rather than derived from the two columns.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEMPLOY",
                siIdxId = 4,
                szName = "PTEMPLOY_PRIMARYFLAGKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2] { 1, 3 }
            });

            PTEMPLOY_idx = dbindex;

            // siPrimaryIdx 2 selects PTEMPLOY_PRIMARY, the third entry in PTEMPLOY_idx. lRecSize
            // 150 is EndDate's lEndPos of 148 plus two, and siNumCol 13 and siNumIdx 4 match the
            // list counts.
            PTEMPLOY_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPLOY",
                siNumCol = 13,
                lRecSize = 150,
                lBufSize = 202,
                pColumn = PTEMPLOY_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PTEMPLOY_idx
            };
        }
        #endregion
    }

    #endregion


    #region PTERX
    /// <summary>
    /// Holds, per Patient value, five timestamp-style text columns and a RequiresSync flag; its
    /// only index is the unique primary one on Patient.
    /// </summary>
    public class PTERX
    {
        public List<stHdrOO4Ocol> PTERX_col { get; set; }
        public List<stHdrOO4Oindex> PTERX_idx { get; set; }
        public stHdrOO4Otbl PTERX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTERX_tab;
        }


        #region PTERX Constructor

        public PTERX()
        {
            // The five LastUpdate columns each have lPrec 24 and lMaxLen 25, so each takes 25
            // bytes plus the two-byte gap.
            PTERX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // Worked offsets: Patient runs 0 to 8, LastUpdateRx runs 10 to 35 (10 + 25),
                    // and LastUpdateMeds starts at 37.
                    siColId=1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=2, szName="LastUpdateRx", siType=1, lPrec=24, lBegPos=10, lEndPos=35, lMaxLen=25
                },
                new stHdrOO4Ocol {
                    siColId=3, szName="LastUpdateMeds", siType=1, lPrec=24, lBegPos=37, lEndPos=62, lMaxLen=25
                },
                new stHdrOO4Ocol {
                    siColId=4, szName="LastUpdateReviews", siType=1, lPrec=24, lBegPos=64, lEndPos=89, lMaxLen=25
                },
                new stHdrOO4Ocol {
                    siColId=5, szName="LastUpdateAllergies", siType=1, lPrec=24, lBegPos=91, lEndPos=116, lMaxLen=25
                },
                new stHdrOO4Ocol {
                    siColId=6, szName="LastUpdateProblems", siType=1, lPrec=24, lBegPos=118, lEndPos=143, lMaxLen=25
                },
                new stHdrOO4Ocol {
                    siColId=7, szName="RequiresSync", siType=2, lPrec=5, lBegPos=145, lEndPos=153, lMaxLen=8
                }
            };

            // A single index, so siNumIdx is 1 and the primary sits at position 0.
            List<stHdrOO4Oindex> dbindex = new List<stHdrOO4Oindex>();
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTERX",
                siIdxId = 1,
                szName = "PTERX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });

            PTERX_idx = dbindex;

            // lRecSize 155 is RequiresSync's lEndPos of 153 plus two.
            PTERX_tab = new stHdrOO4Otbl
            {
                szTableName = "PTERX",
                siNumCol = 7,
                lRecSize = 155,
                lBufSize = 162,
                pColumn = PTERX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTERX_idx
            };
        }
        #endregion
    }
    #endregion


    #region PTFACUL
    /// <summary>
    /// Links a Patient to a Faculty with a Discipline text column; rows have their own PtFacul id
    /// as the primary key.
    /// </summary>
    public class PTFACUL
    {
        public List<stHdrOO4Ocol> PTFACUL_col { get; set; }
        public List<stHdrOO4Oindex> PTFACUL_idx { get; set; }
        public stHdrOO4Otbl PTFACUL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACUL_tab;
        }


        #region PTFACUL Constructor
        public PTFACUL()
        {
            // Discipline is the one text column, with lPrec 15 and lMaxLen 16, so it spans 30 to
            // 46 and pushes Deleted to 48.
            PTFACUL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    siColId=1, szName="PtFacul", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=3, szName="Faculty", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=4, szName="Discipline", siType=96, lPrec=15, lBegPos=30, lEndPos=46, lMaxLen=16
                },
                new stHdrOO4Ocol {
                    siColId=5, szName="Deleted", siType=2, lPrec=5, lBegPos=48, lEndPos=56, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=6, szName="Audit", siType=2, lPrec=10, lBegPos=58, lEndPos=66, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=7, szName="IsPrimary", siType=2, lPrec=5, lBegPos=68, lEndPos=76, lMaxLen=8
                }
            };
            List<stHdrOO4Oindex> dbindex = new List<stHdrOO4Oindex>();
            // Three key fields, Patient, Faculty and Discipline (siColId 2, 3 and 4); siFldsInKey
            // 3 matches the array length. Because this entry is added before the primary index,
            // the primary lands at position 1.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTFACUL",
                siIdxId = 1,
                szName = "PTFACUL_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 38,
                siColIdxId = new short[3] { 2, 3, 4 }
            });

            // The primary and unique index, on PtFacul (siColId 1), is the second list entry.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTFACUL",
                siIdxId = 2,
                szName = "PTFACUL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });

            PTFACUL_idx = dbindex;

            // siPrimaryIdx 1 matches PTFACUL_PRIMARY's zero-based position. lRecSize 78 is
            // IsPrimary's lEndPos of 76 plus two.
            PTFACUL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACUL",
                siNumCol = 7,
                lRecSize = 78,
                lBufSize = 106,
                pColumn = PTFACUL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTFACUL_idx
            };
        }
        #endregion
    }
    #endregion


    #region PTFACULH
    /// <summary>
    /// Repeats PTFACUL's columns behind a new PtFaculH id, with PtFacul moved to column 2, so each
    /// shared column sits 10 bytes later: Patient at 20 against 10, IsPrimary at 78 against 68, and
    /// the record is 88 bytes against 78.
    /// </summary>
    public class PTFACULH
    {
        public List<stHdrOO4Ocol> PTFACULH_col { get; set; }
        public List<stHdrOO4Oindex> PTFACULH_idx { get; set; }
        public stHdrOO4Otbl PTFACULH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACULH_tab;
        }


        #region PTFACULH Constructor
        public PTFACULH()
        {
            // Each column takes lMaxLen bytes plus a two-byte gap, so Patient starts at 20 after
            // PtFaculH (0 to 8) and PtFacul (10 to 18).
            PTFACULH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    siColId=1, szName="PtFaculH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=2, szName="PtFacul", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=4, szName="Faculty", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=5, szName="Discipline", siType=96, lPrec=15, lBegPos=40, lEndPos=56, lMaxLen=16
                },
                new stHdrOO4Ocol {
                    siColId=6, szName="Deleted", siType=2, lPrec=5, lBegPos=58, lEndPos=66, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=7, szName="Audit", siType=2, lPrec=10, lBegPos=68, lEndPos=76, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=8, szName="IsPrimary", siType=2, lPrec=5, lBegPos=78, lEndPos=86, lMaxLen=8
                }
            };
            List<stHdrOO4Oindex> dbindex = new List<stHdrOO4Oindex>();
            // Primary and unique over PtFaculH alone, and listed first, so siPrimaryIdx is 0.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTFACULH",
                siIdxId = 1,
                szName = "PTFACULH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });

            // Keys on siColId 2, PtFacul, which is neither primary nor unique here, so several
            // rows may carry the same PtFacul value.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTFACULH",
                siIdxId = 2,
                szName = "PTFACULH_PTFACULKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 2 }
            });

            PTFACULH_idx = dbindex;

            // siNumCol 8 and siNumIdx 2 match the two lists; lRecSize 88 is IsPrimary's lEndPos of
            // 86 plus two.
            PTFACULH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACULH",
                siNumCol = 8,
                lRecSize = 88,
                lBufSize = 122,
                pColumn = PTFACULH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTFACULH_idx
            };
        }
        #endregion
    }
    #endregion


    #region PTFUND
    /// <summary>
    /// Per-row amounts and transaction data keyed by a PtFund id, with extra indexes on Patient and
    /// on TrxOrigRecNo.
    /// </summary>
    public class PTFUND
    {
        public List<stHdrOO4Ocol> PTFUND_col { get; set; }
        public List<stHdrOO4Oindex> PTFUND_idx { get; set; }
        public stHdrOO4Otbl PTFUND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFUND_tab;
        }


        #region PTFUND Constructor
        public PTFUND()
        {
            // Comment is by far the widest column: lPrec 200 gives lMaxLen 201, spanning 69 to
            // 270, so Method starts at 272.
            PTFUND_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // Insurance (siType 96, lPrec 6) takes 7 bytes from 20 to 27, and Type
                    // therefore begins at 29 rather than on a multiple of ten.
                    siColId=1, szName="PtFund", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=3, szName="Insurance", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7
                },
                new stHdrOO4Ocol {
                    siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=5, szName="Amount", siType=2, lPrec=0, lBegPos=39, lEndPos=47, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=6, szName="TrxType", siType=2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=7, szName="TrxOrigRecNo", siType=2, lPrec=10, lBegPos=59, lEndPos=67, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=8, szName="Comment", siType=1, lPrec=200, lBegPos=69, lEndPos=270, lMaxLen=201
                },
                new stHdrOO4Ocol {
                    siColId=9, szName="Method", siType=2, lPrec=5, lBegPos=272, lEndPos=280, lMaxLen=8
                },
                new stHdrOO4Ocol {
                    siColId=10, szName="Audit", siType=2, lPrec=10, lBegPos=282, lEndPos=290, lMaxLen=8
                }
            };

            List<stHdrOO4Oindex> dbindex = new List<stHdrOO4Oindex>();
            // Keys on Patient (siColId 2) and is added first, ahead of the primary.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTFUND",
                siIdxId = 1,
                szName = "PTFUND_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 2 }
            });
            // The primary and unique index on PtFund (siColId 1), second in the list.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTFUND",
                siIdxId = 2,
                szName = "PTFUND_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });
            // Keys on TrxOrigRecNo, siColId 7, and is neither primary nor unique.
            dbindex.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTFUND",
                siIdxId = 3,
                szName = "PTFUND_TRXORIGRECNO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 7 }
            });
            PTFUND_idx = dbindex;

            // siPrimaryIdx 1 selects PTFUND_PRIMARY, the second of the three entries. lRecSize 292
            // is Audit's lEndPos of 290 plus two, and siNumCol 10 matches the column list.
            PTFUND_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFUND",
                siNumCol = 10,
                lRecSize = 292,
                lBufSize = 330,
                pColumn = PTFUND_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTFUND_idx
            };
        }
        #endregion
    }
    #endregion
}
