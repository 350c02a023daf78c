/*
 * Builds fixed in-memory schema definitions for seven tables, one class per table. Each class
 * describes its table's column byte layout, its indexes, and a stHdrOO4Otbl header that ties the
 * two together. A constructor fills the column list, then the index list, then the table header,
 * whose pColumn and pIndex hold those same list objects; GetTableDefn returns that header. The
 * numbers follow shared rules in every class: a column's lEndPos is lBegPos plus lMaxLen, the next
 * column starts two bytes later, lRecSize is the last lEndPos plus 2, and an index's lKeyLen is
 * the sum of lMaxLen plus 2 over its key columns.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Column, index and table definitions for PATIENT2, built once in the constructor and fixed
    /// from then on.
    /// </summary>
    public class PATIENT2
    {
        /// <summary>
        /// Holds columns in siColId order from 1 to 13, with rising byte offsets. Index entries
        /// refer to columns by these siColId values, not by list position, so renumbering a column
        /// also means updating every siColIdxId that names it.
        /// </summary>
        public List<stHdrOO4Ocol> PATIENT2_col { get; set; }
        /// <summary>
        /// Index entries, whose siIdxId counts from 1. The table header's siPrimaryIdx counts list
        /// positions from 0, so the two numberings differ by one for the same entry.
        /// </summary>
        public List<stHdrOO4Oindex> PATIENT2_idx { get; set; }
        /// <summary>
        /// The header built last in the constructor. It holds the same list objects as PATIENT2_col
        /// and PATIENT2_idx, so edits to entries inside those lists show through it as well.
        /// </summary>
        public stHdrOO4Otbl PATIENT2_tab { get; set; }

        /// <summary>
        /// Returns the header stored by the constructor, or whatever was later assigned through the
        /// public setter. Nothing is rebuilt on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATIENT2_tab;
        }
        /// <summary>
        /// The order of steps matters. The table initializer reads PATIENT2_col and PATIENT2_idx
        /// when it runs, so building the header before the lists would store null in pColumn and
        /// pIndex.
        /// </summary>
        public PATIENT2()
        {
            /////////////////////////////////////////////
            /// Define the COLUMNS for the PATIENT2 table
            //////////////////////////////////////////////
            PATIENT2_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol {   // COLUMN FOR FIELD Auto                       
    // Layout example: Auto occupies bytes 0 to 8 (0 + lMaxLen 8). ChartId then starts at 10, two
    // bytes past the previous end. Columns with siType 2 take lMaxLen 8 whatever their lPrec,
    // while siType 96 columns take lPrec + 1: ChartId has lPrec 15 and lMaxLen 16, and LastName
    // has lPrec 31 and lMaxLen 32.
    siColId =  1,
    szName   = "Auto",
    siType = 2,
    lPrec =  10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD ChartId                    
    siColId =  2,
    szName   = "ChartId",
    siType = 96,
    lPrec =  15,
    lBegPos = 10,
    lEndPos = 26,
    lMaxLen = 16
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD LastName                   
    siColId =  3,
    szName   = "LastName",
    siType = 96,
    lPrec =  31,
    lBegPos = 28,
    lEndPos = 60,
    lMaxLen = 32
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD FirstName                  
    siColId =  4,
    szName   = "FirstName",
    siType = 96,
    lPrec =  31,
    lBegPos = 62,
    lEndPos = 94,
    lMaxLen = 32
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD MidName                    
    siColId =  5,
    szName   = "MidName",
    siType = 96,
    lPrec =  31,
    lBegPos = 96,
    lEndPos = 128,
    lMaxLen = 32
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Status                     
    siColId =  6,
    szName   = "Status",
    siType = 2,
    lPrec =  10,
    lBegPos = 130,
    lEndPos = 138,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD User                       
    siColId =  7,
    szName   = "User",
    siType = 2,
    lPrec =  10,
    lBegPos = 140,
    lEndPos = 148,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD PtxPId                     
    siColId =  8,
    szName   = "PtxPId",
    siType = 2,
    lPrec =  10,
    lBegPos = 150,
    lEndPos = 158,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD ToothState                 
    siColId =  9,
    szName   = "ToothState",
    siType = 96,
    lPrec =  32,
    lBegPos = 160,
    lEndPos = 193,
    lMaxLen = 33
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD PermanentState             
    siColId =  10,
    szName   = "PermanentState",
    siType = 96,
    lPrec =  32,
    lBegPos = 195,
    lEndPos = 228,
    lMaxLen = 33
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD PrimaryState               
    siColId =  11,
    szName   = "PrimaryState",
    siType = 96,
    lPrec =  32,
    lBegPos = 230,
    lEndPos = 263,
    lMaxLen = 33
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Date                       
    siColId =  12,
    szName   = "Date",
    siType = 12,
    lPrec =  1,
    lBegPos = 265,
    lEndPos = 273,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD StationId                  
    siColId =  13,
    szName   = "StationId",
    siType = 2,
    lPrec =  10,
    lBegPos = 275,
    lEndPos = 283,
    lMaxLen = 8
}
            };

            ////////////////////////////////////////////////////
            /// Define the INDICES for the PATIENT2 table
            ////////////////////////////////////////////////////
            PATIENT2_idx =  new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {   // INDEX FOR Index PATIENT2_ChartId             
    // This key spans ChartId, LastName and FirstName (siColIds 2, 3, 4), so siFldsInKey is 3. Its
    // lKeyLen of 86 is (16+2) + (32+2) + (32+2). siPrimary and siUnique are both 0, so several
    // rows may share the same key. Changing any of these columns' lMaxLen also changes this total.
    szTableName = "PATIENT2",
    siIdxId =  1,
    szName   = "PATIENT2_ChartId",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 3,
    lKeyLen = 86,
    siColIdxId = new short[] { 2, 3, 4 }
},
new stHdrOO4Oindex {   // INDEX FOR Index PATIENT2_PRIMARY            
    szTableName = "PATIENT2",
    siIdxId =  2,
    szName   = "PATIENT2_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short[] { 1 }
},
new stHdrOO4Oindex {   // INDEX FOR Index PATIENT2_PtxPId             
    szTableName = "PATIENT2",
    siIdxId =  3,
    szName   = "PATIENT2_PtxPId",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short[] { 8 }
}
            };
            
            // siNumCol 13 and siNumIdx 3 must match the list counts above. lRecSize 285 is
            // StationId's lEndPos of 283 plus 2. siPrimaryIdx 1 is the zero-based position of
            // PATIENT2_PRIMARY, which sits second in the list even though its siIdxId is 2.
            // lBufSize is larger than lRecSize, but no rule shown here derives it from the
            // columns.
            PATIENT2_tab = new stHdrOO4Otbl {
                szTableName = "PATIENT2",
                siNumCol = 13, 
                lRecSize = 285, 
                lBufSize = 322, 
                pColumn = PATIENT2_col, 
                siNumIdx = 3, 
                siPrimaryIdx = 1, 
                pIndex = PATIENT2_idx };
        }
    }
    /// <summary>
    /// Column layout and table header for PATIENTCQMFILTER. Unlike the other tables here, it has no
    /// indexes.
    /// </summary>
    public class PATIENTCQMFILTER
    {
        /// <summary>
        /// Nine columns, mixing siType 1, 2, 12 and 96 entries, laid out back to back with two-byte
        /// gaps.
        /// </summary>
        public List<stHdrOO4Ocol> PATIENTCQMFILTER_col { get; set; }
        /// <summary>
        /// The constructor never assigns this property, so it stays null for the object's lifetime.
        /// </summary>
        public List<stHdrOO4Oindex> PATIENTCQMFILTER_idx { get; set; }
        /// <summary>
        /// The header set in the constructor, holding the same column list object as
        /// PATIENTCQMFILTER_col.
        /// </summary>
        public stHdrOO4Otbl PATIENTCQMFILTER_tab { get; set; }

        /// <summary>
        /// Returns the header made in the constructor, whose pIndex is null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATIENTCQMFILTER_tab;
        }

        /// <summary>
        /// Fills only the column list before building the header; there is no index step.
        /// </summary>
        public PATIENTCQMFILTER()
        {
            /////////////////////////////////////////////////
            /// Define the COLUMNS for the PATIENTCQMFILTER table
            //////////////////////////////////////////////////
            PATIENTCQMFILTER_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol {   // COLUMN FOR FIELD Producer                   
    // siType 1 columns also take lPrec + 1 bytes: Producer has lPrec 10 and lMaxLen 11, so it ends
    // at 11 and TestType starts at 13. By contrast, CQMId and NB have lPrec 0 yet still take 8
    // bytes, because siType 2 columns are always 8 wide here.
    siColId =  1,
    szName   = "Producer",
    siType = 1,
    lPrec =  10,
    lBegPos = 0,
    lEndPos = 11,
    lMaxLen = 11
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD TestType                   
    siColId =  2,
    szName   = "TestType",
    siType = 96,
    lPrec =  4,
    lBegPos = 13,
    lEndPos = 18,
    lMaxLen = 5
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD CQMId                      
    siColId =  3,
    szName   = "CQMId",
    siType = 2,
    lPrec =  0,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Origin                     
    siColId =  4,
    szName   = "Origin",
    siType = 96,
    lPrec =  6,
    lBegPos = 30,
    lEndPos = 37,
    lMaxLen = 7
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Last                       
    siColId =  5,
    szName   = "Last",
    siType = 1,
    lPrec =  25,
    lBegPos = 39,
    lEndPos = 65,
    lMaxLen = 26
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD First                      
    siColId =  6,
    szName   = "First",
    siType = 1,
    lPrec =  30,
    lBegPos = 67,
    lEndPos = 98,
    lMaxLen = 31
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Birth                      
    siColId =  7,
    szName   = "Birth",
    siType = 12,
    lPrec =  1,
    lBegPos = 100,
    lEndPos = 108,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD NB                         
    siColId =  8,
    szName   = "NB",
    siType = 2,
    lPrec =  0,
    lBegPos = 110,
    lEndPos = 118,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Patient                    
    siColId =  9,
    szName   = "Patient",
    siType = 2,
    lPrec =  10,
    lBegPos = 120,
    lEndPos = 128,
    lMaxLen = 8
}
            };

            // With siNumIdx 0 and pIndex null, the siPrimaryIdx value of 0 names no entry. Code
            // reading this header has to check siNumIdx or pIndex before using siPrimaryIdx as a
            // position. lRecSize 130 is Patient's lEndPos of 128 plus 2.
            PATIENTCQMFILTER_tab =  new stHdrOO4Otbl {
                szTableName = "PATIENTCQMFILTER",
                siNumCol = 9, 
                lRecSize = 130, 
                lBufSize = 154, 
                pColumn = PATIENTCQMFILTER_col, 
                siNumIdx = 0, 
                siPrimaryIdx = 0, 
                pIndex = null };
        }
    }
    /// <summary>
    /// Definitions for PATTYPE: five columns and one primary index.
    /// </summary>
    public class PATTYPE
    {
        /// <summary>
        /// The five columns end at byte 70. The two text columns come first, then three siType 2
        /// columns of 8 bytes each.
        /// </summary>
        public List<stHdrOO4Ocol> PATTYPE_col { get; set; }
        /// <summary>
        /// A single entry, which is the primary key on the first column.
        /// </summary>
        public List<stHdrOO4Oindex> PATTYPE_idx { get; set; }
        /// <summary>
        /// The header built from the two lists above, holding those same list objects.
        /// </summary>
        public stHdrOO4Otbl PATTYPE_tab { get; set; }

        /// <summary>
        /// Returns the header made in the constructor, or whatever was later assigned through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATTYPE_tab;
        }

        /// <summary>
        /// Builds the columns, then the index, then the header that refers to both, in that order,
        /// so pColumn and pIndex are not null.
        /// </summary>
        public PATTYPE()
        {
            /////////////////////////////////////////////////
            /// Define the COLUMNS for the PATTYPE table
            //////////////////////////////////////////////////
            PATTYPE_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol {   // COLUMN FOR FIELD PatType                    
    // PatType has lPrec 6 and takes 7 bytes (0 to 7). Description therefore starts at 9 and takes
    // 31 bytes, lPrec 30 plus 1, ending at 40.
    siColId =  1,
    szName   = "PatType",
    siType = 96,
    lPrec =  6,
    lBegPos = 0,
    lEndPos = 7,
    lMaxLen = 7
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Description                
    siColId =  2,
    szName   = "Description",
    siType = 96,
    lPrec =  30,
    lBegPos = 9,
    lEndPos = 40,
    lMaxLen = 31
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Inactive                   
    siColId =  3,
    szName   = "Inactive",
    siType = 2,
    lPrec =  5,
    lBegPos = 42,
    lEndPos = 50,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD StartChkRequired           
    siColId =  4,
    szName   = "StartChkRequired",
    siType = 2,
    lPrec =  5,
    lBegPos = 52,
    lEndPos = 60,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD RecallTypeLimit            
    siColId =  5,
    szName   = "RecallTypeLimit",
    siType = 2,
    lPrec =  5,
    lBegPos = 62,
    lEndPos = 70,
    lMaxLen = 8
}
            };

            ////////////////////////////////////////////////////
            /// Define the INDICES for the PATTYPE table
            ////////////////////////////////////////////////////
            PATTYPE_idx =  new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {   // INDEX FOR Index PATTYPE_PRIMARY             
    // The key is PatType alone, so lKeyLen is 7 + 2 = 9. Widening PatType changes this value.
    szTableName = "PATTYPE",
    siIdxId =  1,
    szName   = "PATTYPE_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 9,
    siColIdxId = new short[] { 1 }
}
            };
            
            // lRecSize 72 is RecallTypeLimit's lEndPos of 70 plus 2. siPrimaryIdx 0 points at the
            // only index entry, PATTYPE_PRIMARY.
            PATTYPE_tab =  new stHdrOO4Otbl {
                szTableName = "PATTYPE",
                siNumCol = 5, 
                lRecSize = 72, 
                lBufSize = 90, 
                pColumn = PATTYPE_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = PATTYPE_idx };
        }
    }
    /// <summary>
    /// Definitions for PAYMENT: eleven columns and one primary index on the first column.
    /// </summary>
    public class PAYMENT
    {
        /// <summary>
        /// Text columns of 7 or 31 bytes are interleaved with 8-byte siType 2 columns. Each column
        /// still starts two bytes after the previous one ends.
        /// </summary>
        public List<stHdrOO4Ocol> PAYMENT_col { get; set; }
        /// <summary>
        /// Holds one entry, PAYMENT_PRIMARY.
        /// </summary>
        public List<stHdrOO4Oindex> PAYMENT_idx { get; set; }
        /// <summary>
        /// The header tying the two lists together, holding the same list objects.
        /// </summary>
        public stHdrOO4Otbl PAYMENT_tab { get; set; }

        /// <summary>
        /// Returns the header stored by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAYMENT_tab;
        }

        /// <summary>
        /// Same order as the other tables: columns, then index, then the header that reads both
        /// lists.
        /// </summary>
        public PAYMENT()
        {
            /////////////////////////////////////////////////
            /// Define the COLUMNS for the PAYMENT table
            //////////////////////////////////////////////////
            PAYMENT_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol {   // COLUMN FOR FIELD Payment                    
    // Payment takes bytes 0 to 7 (lPrec 6 + 1). The later text columns follow the same lPrec + 1
    // rule: Bank 6 to 7, and PrintDescription 30 to 31.
    siColId =  1,
    szName   = "Payment",
    siType = 96,
    lPrec =  6,
    lBegPos = 0,
    lEndPos = 7,
    lMaxLen = 7
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Description                
    siColId =  2,
    szName   = "Description",
    siType = 96,
    lPrec =  30,
    lBegPos = 9,
    lEndPos = 40,
    lMaxLen = 31
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD PrintDescription           
    siColId =  3,
    szName   = "PrintDescription",
    siType = 96,
    lPrec =  30,
    lBegPos = 42,
    lEndPos = 73,
    lMaxLen = 31
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Bank                       
    siColId =  4,
    szName   = "Bank",
    siType = 96,
    lPrec =  6,
    lBegPos = 75,
    lEndPos = 82,
    lMaxLen = 7
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD From                       
    siColId =  5,
    szName   = "From",
    siType = 2,
    lPrec =  5,
    lBegPos = 84,
    lEndPos = 92,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Deposit                    
    siColId =  6,
    szName   = "Deposit",
    siType = 2,
    lPrec =  5,
    lBegPos = 94,
    lEndPos = 102,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD DiscountCode               
    siColId =  7,
    szName   = "DiscountCode",
    siType = 96,
    lPrec =  6,
    lBegPos = 104,
    lEndPos = 111,
    lMaxLen = 7
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD DiscountPct                
    siColId =  8,
    szName   = "DiscountPct",
    siType = 2,
    lPrec =  0,
    lBegPos = 113,
    lEndPos = 121,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD DiscountFull               
    siColId =  9,
    szName   = "DiscountFull",
    siType = 2,
    lPrec =  5,
    lBegPos = 123,
    lEndPos = 131,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD IsEDI                      
    siColId =  10,
    szName   = "IsEDI",
    siType = 2,
    lPrec =  5,
    lBegPos = 133,
    lEndPos = 141,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Inactive                   
    siColId =  11,
    szName   = "Inactive",
    siType = 2,
    lPrec =  5,
    lBegPos = 143,
    lEndPos = 151,
    lMaxLen = 8
}
            };

            ////////////////////////////////////////////////////
            /// Define the INDICES for the PAYMENT table
            ////////////////////////////////////////////////////
            PAYMENT_idx =  new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {   // INDEX FOR Index PAYMENT_PRIMARY             
    // The key is the 7-byte Payment column, so lKeyLen is 7 + 2 = 9.
    szTableName = "PAYMENT",
    siIdxId =  1,
    szName   = "PAYMENT_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 9,
    siColIdxId = new short[] { 1 }
}
            };

            // siNumCol 11 matches the column list. lRecSize 153 is Inactive's lEndPos of 151 plus
            // 2. siPrimaryIdx 0 is the position of PAYMENT_PRIMARY.
            PAYMENT_tab =  new stHdrOO4Otbl {
                szTableName = "PAYMENT",
                siNumCol = 11, 
                lRecSize = 153, 
                lBufSize = 194, 
                pColumn = PAYMENT_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = PAYMENT_idx };
        }
    }
    /// <summary>
    /// Definitions for PAYPLAN: 22 columns and three indexes, with the primary index in the middle
    /// of the list.
    /// </summary>
    public class PAYPLAN
    {
        /// <summary>
        /// Mostly 8-byte siType 2 and siType 12 columns; Comment is the one long text column.
        /// </summary>
        public List<stHdrOO4Ocol> PAYPLAN_col { get; set; }
        /// <summary>
        /// Three entries in the order FAMILY, PRIMARY, RESPID. This order fixes the siPrimaryIdx
        /// value in the header.
        /// </summary>
        public List<stHdrOO4Oindex> PAYPLAN_idx { get; set; }
        /// <summary>
        /// The header holding the same list objects as the two properties above.
        /// </summary>
        public stHdrOO4Otbl PAYPLAN_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAYPLAN_tab;
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the header, so the header's list references
        /// are already set when it is made.
        /// </summary>
        public PAYPLAN()
        {
            /////////////////////////////////////////////////
            /// Define the COLUMNS for the PAYPLAN table
            //////////////////////////////////////////////////
            PAYPLAN_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol {   // COLUMN FOR FIELD PlanId                     
    // siType 12 columns such as InitialDate, RegularStart, FinalDate and CreationDate all have
    // lPrec 1 and take 8 bytes. Comment has lPrec 100, takes 101 bytes from 130 to 231, and shifts
    // every later column so that Status begins at 233.
    siColId =  1,
    szName   = "PlanId",
    siType = 2,
    lPrec =  10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Patient                    
    siColId =  2,
    szName   = "Patient",
    siType = 2,
    lPrec =  10,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Family                     
    siColId =  3,
    szName   = "Family",
    siType = 2,
    lPrec =  10,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Type                       
    siColId =  4,
    szName   = "Type",
    siType = 2,
    lPrec =  5,
    lBegPos = 30,
    lEndPos = 38,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Total                      
    siColId =  5,
    szName   = "Total",
    siType = 2,
    lPrec =  0,
    lBegPos = 40,
    lEndPos = 48,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD InitialFee                 
    siColId =  6,
    szName   = "InitialFee",
    siType = 2,
    lPrec =  0,
    lBegPos = 50,
    lEndPos = 58,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD InitialDate                
    siColId =  7,
    szName   = "InitialDate",
    siType = 12,
    lPrec =  1,
    lBegPos = 60,
    lEndPos = 68,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Period                     
    siColId =  8,
    szName   = "Period",
    siType = 2,
    lPrec =  5,
    lBegPos = 70,
    lEndPos = 78,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD RegularStart               
    siColId =  9,
    szName   = "RegularStart",
    siType = 12,
    lPrec =  1,
    lBegPos = 80,
    lEndPos = 88,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD RegularFee                 
    siColId =  10,
    szName   = "RegularFee",
    siType = 2,
    lPrec =  0,
    lBegPos = 90,
    lEndPos = 98,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD RegularCount               
    siColId =  11,
    szName   = "RegularCount",
    siType = 2,
    lPrec =  5,
    lBegPos = 100,
    lEndPos = 108,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD FinalFee                   
    siColId =  12,
    szName   = "FinalFee",
    siType = 2,
    lPrec =  0,
    lBegPos = 110,
    lEndPos = 118,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD FinalDate                  
    siColId =  13,
    szName   = "FinalDate",
    siType = 12,
    lPrec =  1,
    lBegPos = 120,
    lEndPos = 128,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Comment                    
    siColId =  14,
    szName   = "Comment",
    siType = 96,
    lPrec =  100,
    lBegPos = 130,
    lEndPos = 231,
    lMaxLen = 101
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Status                     
    siColId =  15,
    szName   = "Status",
    siType = 2,
    lPrec =  5,
    lBegPos = 233,
    lEndPos = 241,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD ClosingBalance             
    siColId =  16,
    szName   = "ClosingBalance",
    siType = 2,
    lPrec =  0,
    lBegPos = 243,
    lEndPos = 251,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD RespId                     
    siColId =  17,
    szName   = "RespId",
    siType = 2,
    lPrec =  10,
    lBegPos = 253,
    lEndPos = 261,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD CreationDate               
    siColId =  18,
    szName   = "CreationDate",
    siType = 12,
    lPrec =  1,
    lBegPos = 263,
    lEndPos = 271,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Contract                   
    siColId =  19,
    szName   = "Contract",
    siType = 2,
    lPrec =  10,
    lBegPos = 273,
    lEndPos = 281,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Audit                      
    siColId =  20,
    szName   = "Audit",
    siType = 2,
    lPrec =  10,
    lBegPos = 283,
    lEndPos = 291,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD VisitLimit                 
    siColId =  21,
    szName   = "VisitLimit",
    siType = 2,
    lPrec =  5,
    lBegPos = 293,
    lEndPos = 301,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD RegularSch                 
    siColId =  22,
    szName   = "RegularSch",
    siType = 2,
    lPrec =  5,
    lBegPos = 303,
    lEndPos = 311,
    lMaxLen = 8
}
            };

            ////////////////////////////////////////////////////
            /// Define the INDICES for the PAYPLAN table
            ////////////////////////////////////////////////////
            PAYPLAN_idx =  new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {   // INDEX FOR Index PAYPLAN_FAMILY              
    // The first entry is not the primary key. It is a non-unique key on Family (siColId 3), and
    // lKeyLen is 8 + 2 = 10.
    szTableName = "PAYPLAN",
    siIdxId =  1,
    szName   = "PAYPLAN_FAMILY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short[] { 3 }
},
new stHdrOO4Oindex {   // INDEX FOR Index PAYPLAN_PRIMARY             
    szTableName = "PAYPLAN",
    siIdxId =  2,
    szName   = "PAYPLAN_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short[] { 1 }
},
new stHdrOO4Oindex {   // INDEX FOR Index PAYPLAN_RESPID              
    szTableName = "PAYPLAN",
    siIdxId =  3,
    szName   = "PAYPLAN_RESPID",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short[] { 17 }
}
            };

            // siPrimaryIdx 1 selects PAYPLAN_PRIMARY, the second entry. Reordering the index list
            // means updating this value. lRecSize 313 is RegularSch's lEndPos of 311 plus 2, and
            // siNumCol 22 matches the column count.
            PAYPLAN_tab = new stHdrOO4Otbl {
                szTableName = "PAYPLAN",
                siNumCol = 22, 
                lRecSize = 313, 
                lBufSize = 434, 
                pColumn = PAYPLAN_col, 
                siNumIdx = 3, 
                siPrimaryIdx = 1, 
                pIndex = PAYPLAN_idx };
        }
    }
    /// <summary>
    /// Definitions for PCACCESS: four 8-byte columns with a three-column primary key and a second,
    /// two-column key.
    /// </summary>
    public class PCACCESS
    {
        /// <summary>
        /// Four siType 2 columns at offsets 0, 10, 20 and 30, each 8 bytes wide.
        /// </summary>
        public List<stHdrOO4Ocol> PCACCESS_col { get; set; }
        /// <summary>
        /// Two entries; the first is the primary key.
        /// </summary>
        public List<stHdrOO4Oindex> PCACCESS_idx { get; set; }
        /// <summary>
        /// The header that refers to the two lists above.
        /// </summary>
        public stHdrOO4Otbl PCACCESS_tab { get; set; }

        /// <summary>
        /// Returns the header stored by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PCACCESS_tab;
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the header, in the order the header's
        /// initializer needs.
        /// </summary>
        public PCACCESS()
        {
            /////////////////////////////////////////////////
            /// Define the COLUMNS for the PCACCESS table
            //////////////////////////////////////////////////
            PCACCESS_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol {   // COLUMN FOR FIELD PCView                     
    // Every column here is siType 2, so each takes 8 bytes whatever its lPrec, which is 10 for
    // PCView and SLevel and 5 for RecType and Access.
    siColId =  1,
    szName   = "PCView",
    siType = 2,
    lPrec =  10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD RecType                    
    siColId =  2,
    szName   = "RecType",
    siType = 2,
    lPrec =  5,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD SLevel                     
    siColId =  3,
    szName   = "SLevel",
    siType = 2,
    lPrec =  10,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Access                     
    siColId =  4,
    szName   = "Access",
    siType = 2,
    lPrec =  5,
    lBegPos = 30,
    lEndPos = 38,
    lMaxLen = 8
}
            };

            ////////////////////////////////////////////////////
            /// Define the INDICES for the PCACCESS table
            ////////////////////////////////////////////////////
            PCACCESS_idx =  new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {   // INDEX FOR Index PCACCESS_PRIMARY            
    // The primary key spans PCView, RecType and SLevel, so lKeyLen is 3 × (8 + 2) = 30. The second
    // index, PCACCESS_SLEVELKEY, uses siColIds 1 and 3 and skips 2, which shows that key columns
    // are listed one by one rather than as a range. Its lKeyLen is 2 × 10 = 20.
    szTableName = "PCACCESS",
    siIdxId =  1,
    szName   = "PCACCESS_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 3,
    lKeyLen = 30,
    siColIdxId = new short[] { 1, 2, 3 }
},
new stHdrOO4Oindex {   // INDEX FOR Index PCACCESS_SLEVELKEY          
    szTableName = "PCACCESS",
    siIdxId =  2,
    szName   = "PCACCESS_SLEVELKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 2,
    lKeyLen = 20,
    siColIdxId = new short[] { 1, 3 }
}
            };

            // lRecSize 40 is Access's lEndPos of 38 plus 2. siNumIdx 2 matches the two index
            // entries, and siPrimaryIdx 0 points at PCACCESS_PRIMARY.
            PCACCESS_tab = new stHdrOO4Otbl {
                szTableName = "PCACCESS",
                siNumCol = 4, 
                lRecSize = 40, 
                lBufSize = 58, 
                pColumn = PCACCESS_col, 
                siNumIdx = 2, 
                siPrimaryIdx = 0, 
                pIndex = PCACCESS_idx };
        }
    }

    /// <summary>
    /// Definitions for PCVACC: three 8-byte columns and a two-column primary key.
    /// </summary>
    public class PCVACC
    {
        /// <summary>
        /// Three siType 2 columns at offsets 0, 10 and 20.
        /// </summary>
        public List<stHdrOO4Ocol> PCVACC_col { get; set; }
        /// <summary>
        /// A single primary index entry.
        /// </summary>
        public List<stHdrOO4Oindex> PCVACC_idx { get; set; }
        /// <summary>
        /// The header that refers to the column and index lists.
        /// </summary>
        public stHdrOO4Otbl PCVACC_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVACC_tab;
        }

        /// <summary>
        /// Columns first, then the index, then the header, as in every other table here.
        /// </summary>
        public PCVACC()
        {
            /////////////////////////////////////////////////
            /// Define the COLUMNS for the PCVACC table
            //////////////////////////////////////////////////
            PCVACC_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol {   // COLUMN FOR FIELD PCView                     
    // PCView and SLevel both have lPrec 10, and Access has lPrec 5; all three take 8 bytes.
    siColId =  1,
    szName   = "PCView",
    siType = 2,
    lPrec =  10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD SLevel                     
    siColId =  2,
    szName   = "SLevel",
    siType = 2,
    lPrec =  10,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
},
new stHdrOO4Ocol {   // COLUMN FOR FIELD Access                     
    siColId =  3,
    szName   = "Access",
    siType = 2,
    lPrec =  5,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8
}
            };

            ////////////////////////////////////////////////////
            /// Define the INDICES for the PCVACC table
            ////////////////////////////////////////////////////
            PCVACC_idx =  new List<stHdrOO4Oindex> {
new stHdrOO4Oindex {   // INDEX FOR Index PCVACC_PRIMARY             
    // The key is PCView plus SLevel, so siFldsInKey is 2 and lKeyLen is (8 + 2) + (8 + 2) = 20.
    szTableName = "PCVACC",
    siIdxId =  1,
    szName   = "PCVACC_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 2,
    lKeyLen = 20,
    siColIdxId = new short[] { 1, 2 }
}
            };

            // lRecSize 30 is Access's lEndPos of 28 plus 2. siPrimaryIdx 0 is the sole index
            // entry, and siNumCol 3 matches the column list.
            PCVACC_tab = new stHdrOO4Otbl {
                szTableName = "PCVACC",
                siNumCol = 3, 
                lRecSize = 30, 
                lBufSize = 42, 
                pColumn = PCVACC_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = PCVACC_idx };
        }
    }
}
