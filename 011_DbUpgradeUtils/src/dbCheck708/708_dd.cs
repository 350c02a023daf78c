/*
 * Seven classes in this namespace, PTLOG, PTMANAGE, PTMANAGH, PTNEED, PTNEEHIS, PTNOTE and
 * PTNOTEH, describe fixed table layouts entirely from literals; nothing is read from a database or
 * file. Each constructor builds a column list, then an index list, then a table header that
 * bundles both lists with counts and sizes; GetTableDefn hands back that header. All seven share
 * one layout rule: a column occupies lBegPos up to lEndPos, with lMaxLen equal to their
 * difference, and the next column starts two positions after the previous lEndPos. Because the
 * header fields are typed-in literals rather than computed from the lists, any edit to a column or
 * index has to be mirrored by hand in the header values.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Layout of the PTLOG table: five columns, a unique five-column primary index and a second,
    /// non-unique two-column index.
    /// </summary>
    public class PTLOG
    {
        /// <summary>
        /// Column descriptors in table order; the table header built in the constructor is given
        /// this same list, but assigning a new list here later does not change what PTLOG_tab
        /// already holds.
        /// </summary>
        public List<stHdrOO4Ocol> PTLOG_col
        {
            get;
            set;
        }

        /// <summary>
        /// Index descriptors for PTLOG; the position of the primary entry in this list is what
        /// siPrimaryIdx in the header must match.
        /// </summary>
        public List<stHdrOO4Oindex> PTLOG_idx
        {
            get;
            set;
        }
        /// <summary>
        /// Header that ties the columns and indexes together; set once in the constructor after
        /// both lists exist.
        /// </summary>
        public stHdrOO4Otbl PTLOG_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the header as built in the constructor, or whatever a caller assigned to
        /// PTLOG_tab since, with no copying or validation.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLOG_tab;
        }
        
        /// <summary>
        /// Order matters here: the header initializer reads PTLOG_col and PTLOG_idx, so both lists
        /// must be assigned first or the header would receive null references.
        /// </summary>
        public PTLOG()
        {
            PTLOG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // siColId values run 1 to 5 and are what the index key arrays refer to. Every
                    // column here is eight wide on a ten-position stride: Patient 0 to 8, Date 10
                    // to 18, and so on up to ModuleID at 40 to 48, the two-position gap following
                    // each lEndPos.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ModuleID",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }                
            };

            // Indexes are added in siIdxId order, so each entry's list position is its siIdxId
            // minus one.
            var tblIndexes = new List<stHdrOO4Oindex>();
            
            // Key spans all five columns in column order; lKeyLen 50 is siFldsInKey 5 times 10,
            // the same ten-per-field figure every index in this namespace uses regardless of the
            // key columns' lPrec.
            tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTLOG",
                siIdxId = 1,
                szName = "PTLOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 50,
                siColIdxId = new short[]{ 1, 2, 3, 4, 5 }
            } );
            
            // Key columns are listed in key order, not table order: User (siColId 3) leads and
            // Date (siColId 2) follows, so lookups by user come back date-ordered. siFldsInKey 2
            // gives lKeyLen 20.
            tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTLOG",
                siIdxId = 2,
                szName = "PTLOG_USERKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{ 3, 2 }              
            } );

            // Exposes the finished list; the header below takes it from this property.
            PTLOG_idx = tblIndexes;
            
            // lRecSize 50 is the last lEndPos 48 plus the two-position gap; siNumCol 5 and
            // siNumIdx 2 equal the list counts; siPrimaryIdx 0 is the zero-based list position of
            // PTLOG_PRIMARY. lBufSize is a literal not derived from the lists.
            PTLOG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTLOG",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTLOG_idx
            };            
        }
    }
    
    /// <summary>
    /// Layout of the PTMANAGE table: seven columns and one unique primary index over Patient and
    /// User.
    /// </summary>
    public class PTMANAGE
    {
        /// <summary>
        /// Column descriptors; the header receives this list during construction, and replacing the
        /// property afterwards leaves the header's reference unchanged.
        /// </summary>
        public List<stHdrOO4Ocol> PTMANAGE_col
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a single index, so the primary index is necessarily at position zero.
        /// </summary>
        public List<stHdrOO4Oindex> PTMANAGE_idx
        {
            get;
            set;
        }
        /// <summary>
        /// Header for PTMANAGE, returned by GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl PTMANAGE_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns PTMANAGE_tab unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGE_tab;
        }
        
        /// <summary>
        /// Columns, then the index, then the header, in that order because the header reads both
        /// lists.
        /// </summary>
        public PTMANAGE()
        {
            PTMANAGE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Seven columns at offsets 0, 10, 20 through 60, each eight wide; the two
                    // siType 12 column here is CreateDate, and the remainder are siType 2 with
                    // lPrec 10 or 5.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CreateDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AuditUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                }
            };

            // Built separately and then assigned, as in the other classes.
            var tblIndexes = new List<stHdrOO4Oindex>();
            
            // Unique two-column key: a Patient and User pair may appear only once; lKeyLen 20
            // follows from two fields at ten each.
            tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTMANAGE",
                siIdxId = 1,
                szName = "PTMANAGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{ 1, 2 }
            } );
            
            // Publishes the one-entry index list before the header reads it.
            PTMANAGE_idx = tblIndexes;
            
            // lRecSize 70 is last lEndPos 68 plus 2; siNumCol 7 and siNumIdx 1 match the lists;
            // siPrimaryIdx 0 points at the only entry.
            PTMANAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTMANAGE",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = PTMANAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTMANAGE_idx
            };            
        }
    }
    
    /// <summary>
    /// Layout of the PTMANAGH table: eleven columns, where columns 5 to 11 repeat the seven
    /// PTMANAGE columns in the same order behind four leading columns.
    /// </summary>
    public class PTMANAGH
    {
        /// <summary>
        /// Column descriptors; same ownership rule as the other classes, the header keeps the list
        /// it was given at construction.
        /// </summary>
        public List<stHdrOO4Ocol> PTMANAGH_col
        {
            get;
            set;
        }

        /// <summary>
        /// Two indexes, with the primary placed second, which is why the header's siPrimaryIdx is 1
        /// rather than 0.
        /// </summary>
        public List<stHdrOO4Oindex> PTMANAGH_idx
        {
            get;
            set;
        }
        /// <summary>
        /// Header for PTMANAGH.
        /// </summary>
        public stHdrOO4Otbl PTMANAGH_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns PTMANAGH_tab unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGH_tab;
        }
        
        /// <summary>
        /// Builds the eleven columns, the two indexes and then the header that depends on both.
        /// </summary>
        public PTMANAGH()
        {
            PTMANAGH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Offsets advance by ten for all eleven columns, from PtManageHist at 0 to 8
                    // through Deleted at 100 to 108, so the record ends at 108 plus the gap.
                    siColId = 1,
                    szName = "PtManageHist",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "CreateDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "AuditUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                }
            };         
            
            // List position of each index is siIdxId minus one, which keeps siPrimaryIdx
            // consistent.
            var tblIndexes = new List<stHdrOO4Oindex>();
            
            // Non-unique single key on Patient (siColId 5, not 1), so many rows may share a
            // patient; it is listed first even though it is not primary.
            tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTMANAGH",
                siIdxId = 1,
                szName = "PTMANAGH_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 5 }
            } );
            
            // Unique primary key on column 1, PtManageHist; being second in the list puts it at
            // zero-based position 1.
            tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTMANAGH",
                siIdxId = 2,
                szName = "PTMANAGH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }                
            } );

            // Publishes the index list for the header.
            PTMANAGH_idx = tblIndexes;
            
            // lRecSize 110 is 108 plus 2; siNumCol 11 and siNumIdx 2 match the list counts;
            // siPrimaryIdx 1 matches the position of PTMANAGH_PRIMARY. lBufSize 170 is a hand-set
            // literal.
            PTMANAGH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTMANAGH",
                siNumCol = 11,
                lRecSize = 110,
                lBufSize = 170,
                pColumn = PTMANAGH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTMANAGH_idx
            };           
        }

    }
    
    
    /// <summary>
    /// Layout of the PTNEED table: nine columns including two siType 96 columns and one wide siType
    /// 1 column, with a patient index and a primary index.
    /// </summary>
    public class PTNEED
    {
        /// <summary>
        /// Column descriptors; the header is given this list once at construction.
        /// </summary>
        public List<stHdrOO4Ocol> PTNEED_col
        {
            get;
            set;
        }

        /// <summary>
        /// Patient index first, primary second, so siPrimaryIdx in the header is 1.
        /// </summary>
        public List<stHdrOO4Oindex> PTNEED_idx
        {
            get;
            set;
        }
        /// <summary>
        /// Header for PTNEED.
        /// </summary>
        public stHdrOO4Otbl PTNEED_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns PTNEED_tab unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNEED_tab;
        }

        /// <summary>
        /// Same build order as the other classes: columns, indexes, then the header that reads
        /// both.
        /// </summary>
        public PTNEED()
        {
            PTNEED_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Widths vary here, so offsets stop being multiples of ten. For siType 96 and
                    // siType 1 columns lMaxLen is lPrec plus 1: NeedCode with lPrec 6 spans 20 to
                    // 27 (7), so NeedDate starts at 29; Note with lPrec 100 spans 69 to 170 (101),
                    // so NeedSts starts at 172 and ends at 179.
                    siColId = 1,
                    szName = "PtNeed",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "NeedCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "NeedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Assigned",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "AuditId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 69,
                    lEndPos = 170,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "NeedSts",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 172,
                    lEndPos = 179,
                    lMaxLen = 7
                }
            };
            
            
            // Indexes are added in siIdxId order.
            var tblIndexes = new List<stHdrOO4Oindex>();
            
            // Non-unique key on Patient, siColId 2 in this table; lKeyLen 10 for one field.
            tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTNEED",
                siIdxId = 1,
                szName = "PTNEED_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 2 }
            } );
            
             // Unique primary key on column 1, PtNeed; second in the list, hence siPrimaryIdx 1.
             tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTNEED",
                siIdxId = 2,
                szName = "PTNEED_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            } );
             
             // Publishes the index list before the header reads it.
             PTNEED_idx = tblIndexes;
            
             // lRecSize 181 is the last lEndPos 179 plus 2; siNumCol 9 and siNumIdx 2 equal the
             // list counts. lBufSize 214 is entered directly, not computed from the columns.
             PTNEED_tab = new stHdrOO4Otbl()
             {
                 szTableName = "PTNEED",
                 siNumCol = 9,
                 lRecSize = 181,
                 lBufSize = 214,
                 pColumn = PTNEED_col,
                 siNumIdx = 2,
                 siPrimaryIdx = 1,
                 pIndex = PTNEED_idx
             };            
        }
    }    
    
    /// <summary>
    /// Layout of the PTNEEHIS table: PTNEED's nine columns in the same order, preceded by PtNeeHis,
    /// so every PTNEED offset is shifted by ten.
    /// </summary>
    public class PTNEEHIS
    {
        /// <summary>
        /// Column descriptors; replacing this list after construction does not alter the header.
        /// </summary>
        public List<stHdrOO4Ocol> PTNEEHIS_col
        {
            get;
            set;
        }

        /// <summary>
        /// Patient index first and primary second, matching siPrimaryIdx 1.
        /// </summary>
        public List<stHdrOO4Oindex> PTNEEHIS_idx
        {
            get;
            set;
        }
        /// <summary>
        /// Header for PTNEEHIS.
        /// </summary>
        public stHdrOO4Otbl PTNEEHIS_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns PTNEEHIS_tab unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNEEHIS_tab;
        }
        
        /// <summary>
        /// Builds columns, indexes and then the header, which depends on the first two.
        /// </summary>
        public PTNEEHIS()
        {
            PTNEEHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Shift by ten traced: PTNEED's NeedCode at 20 to 27 sits at 30 to 37 here,
                    // Note at 69 to 170 sits at 79 to 180, and NeedSts at 172 to 179 sits at 182
                    // to 189. The length rules are unchanged, lMaxLen equals lEndPos minus lBegPos
                    // and the gap stays two.
                    siColId = 1,
                    szName = "PtNeeHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtNeed",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "NeedCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "NeedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Assigned",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "AuditId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Note",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 79,
                    lEndPos = 180,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "NeedSts",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 182,
                    lEndPos = 189,
                    lMaxLen = 7
                }
            };                        
    
            // List position equals siIdxId minus one.
            var tblIndexes = new List<stHdrOO4Oindex>();
            
            // Non-unique key on Patient, which is siColId 3 here because of the extra leading
            // column; copying PTNEED's key array {2} would index PtNeed instead.
            tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTNEEHIS",
                siIdxId = 1,
                szName = "PTNEEHIS_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 3 }
            } );
            
             // Unique primary key on column 1, PtNeeHis, at list position 1.
             tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTNEEHIS",
                siIdxId = 2,
                szName = "PTNEEHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            } );
             
             // Publishes the index list for the header.
             PTNEEHIS_idx = tblIndexes;
            
             // lRecSize 191 is 189 plus 2; siNumCol 10 and siNumIdx 2 match the lists; lBufSize
             // 230 is a literal.
             PTNEEHIS_tab = new stHdrOO4Otbl()
             {
                 szTableName = "PTNEEHIS",
                 siNumCol = 10,
                 lRecSize = 191,
                 lBufSize = 230,
                 pColumn = PTNEEHIS_col,
                 siNumIdx = 2,
                 siPrimaryIdx = 1,
                 pIndex = PTNEEHIS_idx
             };            
        }
    }
    
    
    /// <summary>
    /// Layout of the PTNOTE table: nine columns dominated by a Text column of lPrec 4000, with a
    /// patient index and a primary index.
    /// </summary>
    public class PTNOTE
    {
        /// <summary>
        /// Column descriptors; the header keeps the list it was handed at construction.
        /// </summary>
        public List<stHdrOO4Ocol> PTNOTE_col
        {
            get;
            set;
        }

        /// <summary>
        /// Two indexes, primary second, so siPrimaryIdx is 1.
        /// </summary>
        public List<stHdrOO4Oindex> PTNOTE_idx
        {
            get;
            set;
        }
        /// <summary>
        /// Header for PTNOTE.
        /// </summary>
        public stHdrOO4Otbl PTNOTE_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns PTNOTE_tab unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNOTE_tab;
        }
        
        /// <summary>
        /// Columns first, indexes second, header last, because the header initializer reads both
        /// lists.
        /// </summary>
        public PTNOTE()
        {
            PTNOTE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Columns 1 to 5 keep the ten-position stride; NoteCode spans 50 to 57, then
                    // Text starts at 59 and, with lMaxLen 4001 (lPrec 4000 plus 1), ends at 4060.
                    // Deleted therefore starts at 4062 and IsClaimNote ends at 4080.
                    siColId = 1,
                    szName = "PtNote",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "EntryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "NoteCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 50,
                    lEndPos = 57,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Text",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 59,
                    lEndPos = 4060,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4062,
                    lEndPos = 4070,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "IsClaimNote",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4072,
                    lEndPos = 4080,
                    lMaxLen = 8
                }
            };

            // Indexes are added in siIdxId order.
            var tblIndexes = new List<stHdrOO4Oindex>();
            
            // Non-unique key on Patient, siColId 2; lKeyLen 10 for one field.
            tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTNOTE",
                siIdxId = 1,
                szName = "PTNOTE_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 2 }
            } );
            
             // Unique primary key on column 1, PtNote; second entry, so list position 1.
             tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTNOTE",
                siIdxId = 2,
                szName = "PTNOTE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            } );
             
             // Publishes the index list for the header.
             PTNOTE_idx = tblIndexes;
            
             // lRecSize 4082 is the last lEndPos 4080 plus 2; siNumCol 9 and siNumIdx 2 match the
             // lists. lBufSize 4122 is a literal and is not recalculated if Text's width changes.
             PTNOTE_tab = new stHdrOO4Otbl()
             {
                 szTableName = "PTNOTE",
                 siNumCol = 9,
                 lRecSize = 4082,
                 lBufSize = 4122,
                 pColumn = PTNOTE_col,
                 siNumIdx = 2,
                 siPrimaryIdx = 1,
                 pIndex = PTNOTE_idx
             };            
        }
    }
    
    /// <summary>
    /// Layout of the PTNOTEH table: PTNOTE's nine columns behind a leading PtNoteHistory column,
    /// with three indexes.
    /// </summary>
    public class PTNOTEH
    {
        /// <summary>
        /// Column descriptors; replacing this property later leaves the header's list in place.
        /// </summary>
        public List<stHdrOO4Ocol> PTNOTEH_col
        {
            get;
            set;
        }

        /// <summary>
        /// Three indexes with the primary in the middle, which gives siPrimaryIdx 1.
        /// </summary>
        public List<stHdrOO4Oindex> PTNOTEH_idx
        {
            get;
            set;
        }

        /// <summary>
        /// Header for PTNOTEH.
        /// </summary>
        public stHdrOO4Otbl PTNOTEH_tab
        {
            get;
            set;
        }        

        /// <summary>
        /// Returns PTNOTEH_tab unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNOTEH_tab;
        }

        /// <summary>
        /// Builds columns, then the three indexes, then the header that reads both lists.
        /// </summary>
        public PTNOTEH()
        {
            PTNOTEH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Every PTNOTE offset moves up by ten: Text spans 69 to 4070 instead of 59 to
                    // 4060, and IsClaimNote ends at 4090 instead of 4080.
                    siColId = 1,
                    szName = "PtNoteHistory",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtNote",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "EntryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "NoteCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 60,
                    lEndPos = 67,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Text",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 69,
                    lEndPos = 4070,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4072,
                    lEndPos = 4080,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "IsClaimNote",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4082,
                    lEndPos = 4090,
                    lMaxLen = 8
                }
            };        
            
            // List position equals siIdxId minus one for all three entries.
            var tblIndexes = new List<stHdrOO4Oindex>();
            
            // Non-unique key on Patient, siColId 3 here because of the extra leading column.
            tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTNOTEH",
                siIdxId = 1,
                szName = "PTNOTEH_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 3 }
            } );
            
             // Unique primary key on column 1, PtNoteHistory; second entry, so position 1.
             tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTNOTEH",
                siIdxId = 2,
                szName = "PTNOTEH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 1 }
            } );
             // Non-unique key on PtNote (siColId 2), so several history rows may carry the same
             // PtNote value; adding this third entry is what makes siNumIdx 3.
             tblIndexes.Add( new stHdrOO4Oindex
            {
                szTableName = "PTNOTEH",
                siIdxId = 3,
                szName = "PTNOTEH_PTNOTE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{ 2 }
            } );
             
             // Publishes the three-entry index list for the header.
             PTNOTEH_idx = tblIndexes;
            
             // lRecSize 4092 is the last lEndPos 4090 plus 2; siNumCol 10 and siNumIdx 3 equal the
             // list counts; siPrimaryIdx 1 matches PTNOTEH_PRIMARY's position. lBufSize 4138 is
             // set by hand.
             PTNOTEH_tab = new stHdrOO4Otbl()
             {
                 szTableName = "PTNOTEH",
                 siNumCol = 10,
                 lRecSize = 4092,
                 lBufSize = 4138,
                 pColumn = PTNOTEH_col,
                 siNumIdx = 3,
                 siPrimaryIdx = 1,
                 pIndex = PTNOTEH_idx
             };
        }
    }
}
