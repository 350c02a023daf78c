/*
 * Builds fixed, in-memory schema descriptions for five tables, one class per table. Each class
 * holds a list of column descriptors, a list of index descriptors and a table descriptor that ties
 * both lists together. Each constructor fills the column list first, then the index list, and last
 * the table descriptor, which takes both lists and repeats their counts. Callers get the table
 * descriptor through GetTableDefn; nothing here reads a database or compares values. In every
 * table, each column starts two bytes past the previous column's end, and the record size is the
 * last column's end plus two.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Describes the DTEMPLAT table: three columns and a single two-column primary index, all
    /// values fixed in the constructor.
    /// </summary>
    public class DTEMPLAT
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 3; index descriptors refer to columns by these
        /// ids, not by list position.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> DTEMPLAT_col { get; set; }

        /// <summary>
        /// Holds one index descriptor; its siColIdxId array names columns by their siColId.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> DTEMPLAT_idx  { get; set; }

        /// <summary>
        /// Table descriptor built last in the constructor from the two lists above; the public
        /// setters let callers replace any of the three properties after construction.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl DTEMPLAT_tab { get; set; }

        /// <summary>
        /// Returns whatever DTEMPLAT_tab holds at call time without rebuilding it, so a value
        /// assigned through the setter after construction is what callers see.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DTEMPLAT_tab;
        }

        /// <summary>
        /// Fills the three properties in a fixed order: columns, indexes, then the table
        /// descriptor. Building the table descriptor first would hand it null lists, since the
        /// properties start unset.
        /// </summary>
        public DTEMPLAT()
        {
            // Layout rules kept by every table here: lEndPos is lBegPos plus lMaxLen, and the next
            // lBegPos is the previous lEndPos plus two. Columns of siType 96 or 1 have lMaxLen one
            // more than lPrec, while siType 2 and 12 columns use 8 whatever their lPrec. Example:
            // Discipline has lPrec 6, so lMaxLen is 7 and it spans 0 to 7; Year then starts at 9
            // and ends at 17.
            DTEMPLAT_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { 
                    // siColId starts at 1, not 0; the index key arrays below use these 1-based
                    // ids.
                    siColId = 1 , 
                    szName = "Discipline" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 0 , 
                    lEndPos = 7 , 
                    lMaxLen = 7  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2 , 
                    szName = "Year" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 9 , 
                    lEndPos = 17 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "Template" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 19 , 
                    lEndPos = 26 , 
                    lMaxLen = 7  }  };
            // One primary, unique index keyed on Discipline then Year, siColIdxId {1, 2};
            // siFldsInKey 2 matches the array length, and lKeyLen 19 is stored as given.
            DTEMPLAT_idx= new List<dbCheckShared.stHdrOO4Oindex> { 
                        new dbCheckShared.stHdrOO4Oindex { 
                    // szTableName equals the table descriptor's szTableName below; renaming one
                    // without the other leaves the two descriptors disagreeing.
                    szTableName = "DTEMPLAT" , 
                    siIdxId = 1 , 
                    szName = "DTEMPLAT_PRIMARY" , 
                    siPrimary = 1 , 
                    siUnique = 1 , 
                    siFldsInKey = 2 , 
                    lKeyLen = 19 , 
                    siColIdxId = new short[2] { 1 , 2 } }  };
            // Counts must agree with the lists: siNumCol 3 and siNumIdx 1 are their lengths, and
            // lRecSize 28 is Template's lEndPos 26 plus 2. siPrimaryIdx 0 is the zero-based
            // position of the primary index in the list, not its siIdxId of 1. lBufSize 38 is a
            // separate fixed value, larger than lRecSize.
            DTEMPLAT_tab= new dbCheckShared.stHdrOO4Otbl    {
            szTableName = "DTEMPLAT" ,
            siNumCol = 3 ,
            lRecSize = 28 ,
            lBufSize = 38 ,
            pColumn = DTEMPLAT_col ,
            siNumIdx = 1 ,
            siPrimaryIdx = 0 ,
            pIndex = DTEMPLAT_idx
         };
        }
    }

    /// <summary>
    /// Describes the DTMPLHIS table: fifteen columns, one of them a 484-byte siType 113 column, and
    /// three indexes with the primary one second.
    /// </summary>
    public class DTMPLHIS
    {
        /// <summary>
        /// Fifteen column descriptors with siColId 1 to 15 in list order.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> DTMPLHIS_col { get; set; }

        /// <summary>
        /// Three index descriptors in siIdxId order 1 to 3, with the primary entry in the middle.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> DTMPLHIS_idx  { get; set; }

        /// <summary>
        /// Table descriptor assembled last from the two lists; replaceable through the public
        /// setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl DTMPLHIS_tab { get; set; }

        /// <summary>
        /// Hands back DTMPLHIS_tab as it stands at call time.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DTMPLHIS_tab;
        }

        /// <summary>
        /// Uses the same order as the other constructors: columns, then indexes, then the table
        /// descriptor that refers to both lists.
        /// </summary>
        public DTMPLHIS()
        {
            // Positions follow the shared chain. Example: Name starts at 30 and has lMaxLen 51
            // (lPrec 50 plus 1), so it ends at 81 and ReportId starts at 83.
            DTMPLHIS_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { 
                    // The TEMPLATE column (siColId 13) does not follow the lPrec pattern: it has
                    // lPrec 1 but lMaxLen 484 and spans 163 to 647. AddToContact and AtTab come
                    // after it, starting at 649 and 659.
                    siColId = 1 , 
                    szName = "DTmplHis" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 0 , 
                    lEndPos = 8 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2 , 
                    szName = "HistoryType" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 10 , 
                    lEndPos = 18 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "DocTempl" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 20 , 
                    lEndPos = 28 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4 , 
                    szName = "Name" , 
                    siType = 96 , 
                    lPrec = 50 , 
                    lBegPos = 30 , 
                    lEndPos = 81 , 
                    lMaxLen = 51  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5 , 
                    szName = "ReportId" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 83 , 
                    lEndPos = 91 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6 , 
                    szName = "CustomId" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 93 , 
                    lEndPos = 101 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7 , 
                    szName = "User" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 103 , 
                    lEndPos = 111 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 8 , 
                    szName = "Date" , 
                    siType = 12 , 
                    lPrec = 1 , 
                    lBegPos = 113 , 
                    lEndPos = 121 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 9 , 
                    szName = "StationId" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 123 , 
                    lEndPos = 131 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 10 , 
                    szName = "Type" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 133 , 
                    lEndPos = 141 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 11 , 
                    szName = "ReqAudit" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 143 , 
                    lEndPos = 151 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 12 , 
                    szName = "Deleted" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 153 , 
                    lEndPos = 161 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 13 , 
                    szName = "TEMPLATE" , 
                    siType = 113 , 
                    lPrec = 1 , 
                    lBegPos = 163 , 
                    lEndPos = 647 , 
                    lMaxLen = 484  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 14 , 
                    szName = "AddToContact" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 649 , 
                    lEndPos = 657 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 15 , 
                    szName = "AtTab" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 659 , 
                    lEndPos = 667 , 
                    lMaxLen = 8  }  };
            // Entries are ordered by siIdxId, with the primary second: DOCTEMPL on column 3,
            // PRIMARY on column 1, and a third unique entry with siFldsInKey 0, lKeyLen 0 and an
            // empty siColIdxId. That third entry has no key columns yet still counts toward
            // siNumIdx 3.
            DTMPLHIS_idx= new List<dbCheckShared.stHdrOO4Oindex> { 
                        new dbCheckShared.stHdrOO4Oindex { 
                    // First entry is neither primary nor unique, a one-field key on DocTempl
                    // (siColId 3) with lKeyLen 10.
                    szTableName = "DTMPLHIS" , 
                    siIdxId = 1 , 
                    szName = "DTMPLHIS_DOCTEMPL" , 
                    siPrimary = 0 , 
                    siUnique = 0 , 
                    siFldsInKey = 1 , 
                    lKeyLen = 10 , 
                    siColIdxId = new short[1] { 3 }    } ,
            new dbCheckShared.stHdrOO4Oindex { 
                    szTableName = "DTMPLHIS" , 
                    siIdxId = 2 , 
                    szName = "DTMPLHIS_PRIMARY" , 
                    siPrimary = 1 , 
                    siUnique = 1 , 
                    siFldsInKey = 1 , 
                    lKeyLen = 10 , 
                    siColIdxId = new short[1] { 1 }    } ,
            new dbCheckShared.stHdrOO4Oindex { 
                    szTableName = "DTMPLHIS" , 
                    siIdxId = 3 , 
                    szName = "SYS_IL0000035240C00013$$" , 
                    siPrimary = 0 , 
                    siUnique = 1 , 
                    siFldsInKey = 0 , 
                    lKeyLen = 0 , 
                    siColIdxId = new short[0]    }  };
            // siNumCol 15 and siNumIdx 3 equal the list lengths, and lRecSize 669 is AtTab's
            // lEndPos 667 plus 2. siPrimaryIdx 1 points at the second list entry,
            // DTMPLHIS_PRIMARY, whose siIdxId is 2, so it is a zero-based list position. lBufSize
            // 746 is set independently.
            DTMPLHIS_tab= new dbCheckShared.stHdrOO4Otbl    {
            szTableName = "DTMPLHIS" ,
            siNumCol = 15 ,
            lRecSize = 669 ,
            lBufSize = 746 ,
            pColumn = DTMPLHIS_col ,
            siNumIdx = 3 ,
            siPrimaryIdx = 1 ,
            pIndex = DTMPLHIS_idx
         };
        }
    }

    /// <summary>
    /// Describes DTXAPPID: five columns and a single primary index over two non-adjacent columns.
    /// </summary>
    public class DTXAPPID
    {
        /// <summary>
        /// Five column descriptors, siColId 1 to 5.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> DTXAPPID_col { get; set; }

        /// <summary>
        /// Single index descriptor, which is also the primary one.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> DTXAPPID_idx  { get; set; }

        /// <summary>
        /// Table descriptor that ties the two lists together, set last in the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl DTXAPPID_tab { get; set; }

        /// <summary>
        /// Returns DTXAPPID_tab as currently stored.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DTXAPPID_tab;
        }

        /// <summary>
        /// Fills columns, then the index, then the table descriptor, so the descriptor receives
        /// both lists already assigned.
        /// </summary>
        public DTXAPPID()
        {
            // Every column here is 8 bytes wide regardless of lPrec, so the starts step by 10: 0,
            // 10, 20, 30 and 40. ApproveDate is the only siType 12 column.
            DTXAPPID_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Option (siColId 1) is the first column listed in the primary index's key
                    // array.
                    siColId = 1 , 
                    szName = "Option" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 0 , 
                    lEndPos = 8 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2 , 
                    szName = "ConsultantId" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 10 , 
                    lEndPos = 18 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "ConsultantType" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 20 , 
                    lEndPos = 28 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4 , 
                    szName = "ApproveDate" , 
                    siType = 12 , 
                    lPrec = 1 , 
                    lBegPos = 30 , 
                    lEndPos = 38 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5 , 
                    szName = "Approved" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 40 , 
                    lEndPos = 48 , 
                    lMaxLen = 8  }  };
            // The primary key covers Option and ConsultantType, siColIdxId {1, 3}, and skips
            // ConsultantId (column 2).
            DTXAPPID_idx= new List<dbCheckShared.stHdrOO4Oindex> { 
                        new dbCheckShared.stHdrOO4Oindex { 
                    // siFldsInKey 2 equals the key array's length; lKeyLen 20 is stored as given.
                    szTableName = "DTXAPPID" , 
                    siIdxId = 1 , 
                    szName = "DTXAPPID_PRIMARY" , 
                    siPrimary = 1 , 
                    siUnique = 1 , 
                    siFldsInKey = 2 , 
                    lKeyLen = 20 , 
                    siColIdxId = new short[2] { 1 , 3 }  }  };
            // lRecSize 50 is Approved's lEndPos 48 plus 2, and siNumCol 5 and siNumIdx 1 are the
            // list lengths. siPrimaryIdx 0 selects the only index entry. lBufSize 74 is set on its
            // own.
            DTXAPPID_tab= new dbCheckShared.stHdrOO4Otbl    {
            szTableName = "DTXAPPID" ,
            siNumCol = 5 ,
            lRecSize = 50 ,
            lBufSize = 74 ,
            pColumn = DTXAPPID_col ,
            siNumIdx = 1 ,
            siPrimaryIdx = 0 ,
            pIndex = DTXAPPID_idx
         };
        }

    }

    /// <summary>
    /// Describes DTXOPT: eleven columns and two indexes, a non-unique one on Complaint listed
    /// before the primary one on Option.
    /// </summary>
    public class DTXOPT
    {
        /// <summary>
        /// Eleven column descriptors, siColId 1 to 11.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> DTXOPT_col { get; set; }

        /// <summary>
        /// Two index descriptors, with the primary one second.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> DTXOPT_idx  { get; set; }

        /// <summary>
        /// Table descriptor built last from both lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl DTXOPT_tab { get; set; }

        /// <summary>
        /// Returns DTXOPT_tab as it stands at call time.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DTXOPT_tab;
        }

        /// <summary>
        /// Same fill order as the other tables: columns, indexes, then the table descriptor.
        /// </summary>
        public DTXOPT()
        {
            // Cost and InsCost have lPrec 0 but still take 8 bytes, like the other siType 2
            // columns. Description is the only siType 1 column: lPrec 60 plus one gives lMaxLen
            // 61, spanning 90 to 151.
            DTXOPT_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { 
                    // These siColId values are what the index arrays refer to: 1 is Option and 2
                    // is Complaint.
                    siColId = 1 , 
                    szName = "Option" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 0 , 
                    lEndPos = 8 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2 , 
                    szName = "Complaint" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 10 , 
                    lEndPos = 18 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "Consultant" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 20 , 
                    lEndPos = 28 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4 , 
                    szName = "Instructor" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 30 , 
                    lEndPos = 38 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5 , 
                    szName = "Cost" , 
                    siType = 2 , 
                    lPrec = 0 , 
                    lBegPos = 40 , 
                    lEndPos = 48 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6 , 
                    szName = "Date" , 
                    siType = 12 , 
                    lPrec = 1 , 
                    lBegPos = 50 , 
                    lEndPos = 58 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7 , 
                    szName = "InsCost" , 
                    siType = 2 , 
                    lPrec = 0 , 
                    lBegPos = 60 , 
                    lEndPos = 68 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 8 , 
                    szName = "InstructorId" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 70 , 
                    lEndPos = 78 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 9 , 
                    szName = "InstructorApproveDate" , 
                    siType = 12 , 
                    lPrec = 1 , 
                    lBegPos = 80 , 
                    lEndPos = 88 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 10 , 
                    szName = "Description" , 
                    siType = 1 , 
                    lPrec = 60 , 
                    lBegPos = 90 , 
                    lEndPos = 151 , 
                    lMaxLen = 61  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 11 , 
                    szName = "AppNA" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 153 , 
                    lEndPos = 161 , 
                    lMaxLen = 8  }  };
            // DTXOPT_COMPLAINT (siIdxId 1) keys on column 2, Complaint; DTXOPT_PRIMARY (siIdxId 2)
            // keys on column 1, Option.
            DTXOPT_idx= new List<dbCheckShared.stHdrOO4Oindex> { 
                        new dbCheckShared.stHdrOO4Oindex { 
                    // First entry is neither primary nor unique; both entries have one key field
                    // and lKeyLen 10.
                    szTableName = "DTXOPT" , 
                    siIdxId = 1 , 
                    szName = "DTXOPT_COMPLAINT" , 
                    siPrimary = 0 , 
                    siUnique = 0 , 
                    siFldsInKey = 1 , 
                    lKeyLen = 10 , 
                    siColIdxId = new short[1] { 2 }   } ,
            new dbCheckShared.stHdrOO4Oindex { 
                    szTableName = "DTXOPT" , 
                    siIdxId = 2 , 
                    szName = "DTXOPT_PRIMARY" , 
                    siPrimary = 1 , 
                    siUnique = 1 , 
                    siFldsInKey = 1 , 
                    lKeyLen = 10 , 
                    siColIdxId = new short[1] { 1 }   }  };
            // siPrimaryIdx 1 selects the second list entry, DTXOPT_PRIMARY, which is its siIdxId 2
            // minus 1. lRecSize 163 is AppNA's lEndPos 161 plus 2, and siNumCol 11 and siNumIdx 2
            // are the list lengths. lBufSize 218 is set on its own.
            DTXOPT_tab= new dbCheckShared.stHdrOO4Otbl    {
            szTableName = "DTXOPT" ,
            siNumCol = 11 ,
            lRecSize = 163 ,
            lBufSize = 218 ,
            pColumn = DTXOPT_col ,
            siNumIdx = 2 ,
            siPrimaryIdx = 1 ,
            pIndex = DTXOPT_idx
         };
        }
    }

    /// <summary>
    /// Describes DTXPLAN, the widest table here: thirty-three columns, a 4001-byte Text column, and
    /// five single-column indexes with the primary one fourth.
    /// </summary>
    public class DTXPLAN
    {
        /// <summary>
        /// Thirty-three column descriptors, siColId 1 to 33 in list order.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> DTXPLAN_col { get; set; }

        /// <summary>
        /// Five index descriptors in siIdxId order 1 to 5, with names in alphabetical order, so the
        /// primary entry is not first.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> DTXPLAN_idx  { get; set; }

        /// <summary>
        /// Table descriptor assembled last from both lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl DTXPLAN_tab { get; set; }

        /// <summary>
        /// Returns DTXPLAN_tab as it stands at call time.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DTXPLAN_tab;
        }

        /// <summary>
        /// Same order as the other tables: columns, indexes, then the table descriptor that refers
        /// to both lists.
        /// </summary>
        public DTXPLAN()
        {
            // Mixes siType 96, 2 and 1 columns; siType 96 columns take lPrec plus 1 bytes, so
            // Tooth with lPrec 3 spans 40 to 44 and Status with lPrec 1 spans 214 to 216. Text
            // (siColId 28) takes 4000 plus 1 bytes, spanning 307 to 4308, so every column after it
            // starts above 4300: Order at 4310, and Unit last at 4353 to 4361.
            DTXPLAN_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Id (siColId 1) is the primary key column; Option (2), Complaint (3),
                    // Treatmen2Id (20) and GtxPlanId (21) carry the other indexes.
                    siColId = 1 , 
                    szName = "Id" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 0 , 
                    lEndPos = 8 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2 , 
                    szName = "Option" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 10 , 
                    lEndPos = 18 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "Complaint" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 20 , 
                    lEndPos = 28 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4 , 
                    szName = "Code" , 
                    siType = 96 , 
                    lPrec = 7 , 
                    lBegPos = 30 , 
                    lEndPos = 38 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5 , 
                    szName = "Tooth" , 
                    siType = 96 , 
                    lPrec = 3 , 
                    lBegPos = 40 , 
                    lEndPos = 44 , 
                    lMaxLen = 4  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6 , 
                    szName = "Surface" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 46 , 
                    lEndPos = 53 , 
                    lMaxLen = 7  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7 , 
                    szName = "Phase" , 
                    siType = 96 , 
                    lPrec = 2 , 
                    lBegPos = 55 , 
                    lEndPos = 58 , 
                    lMaxLen = 3  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 8 , 
                    szName = "Sequence" , 
                    siType = 96 , 
                    lPrec = 2 , 
                    lBegPos = 60 , 
                    lEndPos = 63 , 
                    lMaxLen = 3  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 9 , 
                    szName = "Deleted" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 65 , 
                    lEndPos = 73 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 10 , 
                    szName = "Desc" , 
                    siType = 1 , 
                    lPrec = 60 , 
                    lBegPos = 75 , 
                    lEndPos = 136 , 
                    lMaxLen = 61  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 11 , 
                    szName = "Cost" , 
                    siType = 2 , 
                    lPrec = 0 , 
                    lBegPos = 138 , 
                    lEndPos = 146 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 12 , 
                    szName = "Site2" , 
                    siType = 96 , 
                    lPrec = 3 , 
                    lBegPos = 148 , 
                    lEndPos = 152 , 
                    lMaxLen = 4  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 13 , 
                    szName = "InsCost" , 
                    siType = 2 , 
                    lPrec = 0 , 
                    lBegPos = 154 , 
                    lEndPos = 162 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 14 , 
                    szName = "ConsultantType" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 164 , 
                    lEndPos = 172 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 15 , 
                    szName = "Site1Index" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 174 , 
                    lEndPos = 182 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 16 , 
                    szName = "Surface1" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 184 , 
                    lEndPos = 192 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 17 , 
                    szName = "Site2Index" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 194 , 
                    lEndPos = 202 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 18 , 
                    szName = "Surface2" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 204 , 
                    lEndPos = 212 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 19 , 
                    szName = "Status" , 
                    siType = 96 , 
                    lPrec = 1 , 
                    lBegPos = 214 , 
                    lEndPos = 216 , 
                    lMaxLen = 2  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 20 , 
                    szName = "Treatmen2Id" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 218 , 
                    lEndPos = 226 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 21 , 
                    szName = "GtxPlanId" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 228 , 
                    lEndPos = 236 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 22 , 
                    szName = "Custom1" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 238 , 
                    lEndPos = 245 , 
                    lMaxLen = 7  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 23 , 
                    szName = "Custom2" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 247 , 
                    lEndPos = 254 , 
                    lMaxLen = 7  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 24 , 
                    szName = "Provider" , 
                    siType = 96 , 
                    lPrec = 10 , 
                    lBegPos = 256 , 
                    lEndPos = 267 , 
                    lMaxLen = 11  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 25 , 
                    szName = "Diagnose" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 269 , 
                    lEndPos = 277 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 26 , 
                    szName = "Discipline" , 
                    siType = 96 , 
                    lPrec = 15 , 
                    lBegPos = 279 , 
                    lEndPos = 295 , 
                    lMaxLen = 16  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 27 , 
                    szName = "DtxType" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 297 , 
                    lEndPos = 305 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 28 , 
                    szName = "Text" , 
                    siType = 1 , 
                    lPrec = 4000 , 
                    lBegPos = 307 , 
                    lEndPos = 4308 , 
                    lMaxLen = 4001  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 29 , 
                    szName = "Order" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 4310 , 
                    lEndPos = 4318 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 30 , 
                    szName = "ClaimDoctor" , 
                    siType = 96 , 
                    lPrec = 10 , 
                    lBegPos = 4320 , 
                    lEndPos = 4331 , 
                    lMaxLen = 11  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 31 , 
                    szName = "HeldTotal" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 4333 , 
                    lEndPos = 4341 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 32 , 
                    szName = "MacroSeq" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 4343 , 
                    lEndPos = 4351 , 
                    lMaxLen = 8  } ,
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 33 , 
                    szName = "Unit" , 
                    siType = 2 , 
                    lPrec = 0 , 
                    lBegPos = 4353 , 
                    lEndPos = 4361 , 
                    lMaxLen = 8  }   };
            // All five indexes have one key field and lKeyLen 10: COMPLAINT on column 3, GTXPLANID
            // on 21, OPTION on 2, PRIMARY on 1 and TREATME2ID on 20. Only PRIMARY is unique.
            DTXPLAN_idx= new List<dbCheckShared.stHdrOO4Oindex> { 
                        new dbCheckShared.stHdrOO4Oindex { 
                    // Each entry repeats szTableName DTXPLAN, equal to the table descriptor's
                    // szTableName.
                    szTableName = "DTXPLAN" , 
                    siIdxId = 1 , 
                    szName = "DTXPLAN_COMPLAINT" , 
                    siPrimary = 0 , 
                    siUnique = 0 , 
                    siFldsInKey = 1 , 
                    lKeyLen = 10 , 
                    siColIdxId = new short[1] { 3 }   } ,
            new dbCheckShared.stHdrOO4Oindex { 
                    szTableName = "DTXPLAN" , 
                    siIdxId = 2 , 
                    szName = "DTXPLAN_GTXPLANID" , 
                    siPrimary = 0 , 
                    siUnique = 0 , 
                    siFldsInKey = 1 , 
                    lKeyLen = 10 , 
                    siColIdxId = new short[1] { 21 }   } ,
            new dbCheckShared.stHdrOO4Oindex { 
                    szTableName = "DTXPLAN" , 
                    siIdxId = 3 , 
                    szName = "DTXPLAN_OPTION" , 
                    siPrimary = 0 , 
                    siUnique = 0 , 
                    siFldsInKey = 1 , 
                    lKeyLen = 10 , 
                    siColIdxId = new short[1] { 2 }   } ,
            new dbCheckShared.stHdrOO4Oindex { 
                    szTableName = "DTXPLAN" , 
                    siIdxId = 4 , 
                    szName = "DTXPLAN_PRIMARY" , 
                    siPrimary = 1 , 
                    siUnique = 1 , 
                    siFldsInKey = 1 , 
                    lKeyLen = 10 , 
                    siColIdxId = new short[1] { 1 }   } ,
            new dbCheckShared.stHdrOO4Oindex { 
                    szTableName = "DTXPLAN" , 
                    siIdxId = 5 , 
                    szName = "DTXPLAN_TREATME2ID" , 
                    siPrimary = 0 , 
                    siUnique = 0 , 
                    siFldsInKey = 1 , 
                    lKeyLen = 10 , 
                    siColIdxId = new short[1] { 20 }   }  };
            // siPrimaryIdx 3 picks the fourth list entry, DTXPLAN_PRIMARY, whose siIdxId is 4.
            // lRecSize 4363 is Unit's lEndPos 4361 plus 2, and siNumCol 33 and siNumIdx 5 equal
            // the list lengths. lBufSize 4490 is set on its own.
            DTXPLAN_tab= new dbCheckShared.stHdrOO4Otbl    {
            szTableName = "DTXPLAN" ,
            siNumCol = 33 ,
            lRecSize = 4363 ,
            lBufSize = 4490 ,
            pColumn = DTXPLAN_col ,
            siNumIdx = 5 ,
            siPrimaryIdx = 3 ,
            pIndex = DTXPLAN_idx
         };
        }
    }
}
