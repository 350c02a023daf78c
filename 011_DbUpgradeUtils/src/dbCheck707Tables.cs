/*
 * Describes the stored layout of eight tables as in-memory metadata. Each class's constructor
 * fills a list of column descriptors and a list of index descriptors, then builds a table
 * descriptor that points at both lists, and GetTableDefn hands that descriptor out. In every
 * column list, a column's lEndPos is its lBegPos plus lMaxLen, and the next column starts two
 * bytes later, so lRecSize is the last lEndPos plus two. Index key lengths follow the same rule,
 * adding lMaxLen plus two for each key column. The classes share no state, and each instance
 * builds its own lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils
{
    namespace dbCheck707
    {
        /// <summary>
        /// Holds the STMTJOB layout: 33 columns in a 1400-byte record, with one two-column primary
        /// key.
        /// </summary>
        public class STMTJOB
        {
            /// <summary>
            /// Column descriptors in siColId order 1 through 33. The table descriptor's pColumn
            /// refers to this same list object, so edits to its entries show through GetTableDefn,
            /// but assigning a new list to this property afterwards leaves pColumn on the old list.
            /// </summary>
            public List<stHdrOO4Ocol> STMTJOB_col { get; set; } 
            /// <summary>
            /// Index descriptors, whose siColIdxId entries name columns by their 1-based siColId
            /// rather than by list position.
            /// </summary>
            public List<stHdrOO4Oindex> STMTJOB_idx { get; set; } 
            /// <summary>
            /// Its counts and sizes are literals rather than values computed from the lists, so any
            /// change to the columns or indexes means updating them by hand.
            /// </summary>
            public stHdrOO4Otbl STMTJOB_tab { get; set; } 

            /// <summary>
            /// Returns the descriptor built in the constructor, the same instance on each call, so
            /// a caller that changes it changes it for every later caller on this object.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
               return STMTJOB_tab;
            }

            /// <summary>
            /// Both lists are built before STMTJOB_tab because the table descriptor copies whatever
            /// references the properties hold at that moment; building it first would leave pColumn
            /// and pIndex null.
            /// </summary>
            public STMTJOB()
            {
// Text columns take lMaxLen of lPrec plus one, so AcctName with lPrec 128 gets 129 bytes from 20
// to 149. Columns of siType 2 take 8 bytes whatever their lPrec, so Id spans 0 to 8 and StatemntId
// starts at 10, after the two-byte gap.
STMTJOB_col=new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol(){siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 2,szName = "StatemntId",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 3,szName = "AcctName",siType = 1,lPrec = 128,lBegPos = 20,lEndPos = 149,lMaxLen = 129},

new stHdrOO4Ocol(){siColId = 4,szName = "AcctAddress1",siType = 1,lPrec = 128,lBegPos = 151,lEndPos = 280,lMaxLen = 129},

new stHdrOO4Ocol(){siColId = 5,szName = "AcctAddress2",siType = 1,lPrec = 128,lBegPos = 282,lEndPos = 411,lMaxLen = 129},

new stHdrOO4Ocol(){siColId = 6,szName = "AcctAddress3",siType = 1,lPrec = 128,lBegPos = 413,lEndPos = 542,lMaxLen = 129},

new stHdrOO4Ocol(){siColId = 7,szName = "AcctAddress4",siType = 1,lPrec = 128,lBegPos = 544,lEndPos = 673,lMaxLen = 129},

new stHdrOO4Ocol(){siColId = 8,szName = "AcctChart",siType = 1,lPrec = 16,lBegPos = 675,lEndPos = 692,lMaxLen = 17},

new stHdrOO4Ocol(){siColId = 9,szName = "FirstPatientName",siType = 1,lPrec = 128,lBegPos = 694,lEndPos = 823,lMaxLen = 129},

new stHdrOO4Ocol(){siColId = 10,szName = "TrxPatientName",siType = 1,lPrec = 128,lBegPos = 825,lEndPos = 954,lMaxLen = 129},

new stHdrOO4Ocol(){siColId = 11,szName = "PtTotal",siType = 2,lPrec = 0,lBegPos = 956,lEndPos = 964,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 12,szName = "PtCurrent",siType = 2,lPrec = 0,lBegPos = 966,lEndPos = 974,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 13,szName = "Pt30",siType = 2,lPrec = 0,lBegPos = 976,lEndPos = 984,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 14,szName = "Pt60",siType = 2,lPrec = 0,lBegPos = 986,lEndPos = 994,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 15,szName = "Pt90",siType = 2,lPrec = 0,lBegPos = 996,lEndPos = 1004,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 16,szName = "InsCurrent",siType = 2,lPrec = 0,lBegPos = 1006,lEndPos = 1014,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 17,szName = "Ins30",siType = 2,lPrec = 0,lBegPos = 1016,lEndPos = 1024,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 18,szName = "Ins60",siType = 2,lPrec = 0,lBegPos = 1026,lEndPos = 1034,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 19,szName = "Ins90",siType = 2,lPrec = 0,lBegPos = 1036,lEndPos = 1044,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 20,szName = "OpenBal",siType = 2,lPrec = 0,lBegPos = 1046,lEndPos = 1054,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 21,szName = "AmountDue",siType = 2,lPrec = 0,lBegPos = 1056,lEndPos = 1064,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 22,szName = "PlanOpenBal",siType = 2,lPrec = 0,lBegPos = 1066,lEndPos = 1074,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 23,szName = "PlanDue",siType = 2,lPrec = 0,lBegPos = 1076,lEndPos = 1084,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 24,szName = "NextFee",siType = 2,lPrec = 0,lBegPos = 1086,lEndPos = 1094,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 25,szName = "NextFeeDate",siType = 1,lPrec = 100,lBegPos = 1096,lEndPos = 1197,lMaxLen = 101},

new stHdrOO4Ocol(){siColId = 26,szName = "Dunning",siType = 1,lPrec = 128,lBegPos = 1199,lEndPos = 1328,lMaxLen = 129},

new stHdrOO4Ocol(){siColId = 27,szName = "Policy1",siType = 2,lPrec = 10,lBegPos = 1330,lEndPos = 1338,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 28,szName = "Policy2",siType = 2,lPrec = 10,lBegPos = 1340,lEndPos = 1348,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 29,szName = "Policy3",siType = 2,lPrec = 10,lBegPos = 1350,lEndPos = 1358,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 30,szName = "PrintInsAR",siType = 2,lPrec = 5,lBegPos = 1360,lEndPos = 1368,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 31,szName = "Pt120",siType = 2,lPrec = 0,lBegPos = 1370,lEndPos = 1378,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 32,szName = "Ins120",siType = 2,lPrec = 0,lBegPos = 1380,lEndPos = 1388,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 33,szName = "AcctPatId",siType = 2,lPrec = 10,lBegPos = 1390,lEndPos = 1398,lMaxLen = 8}
};STMTJOB_idx=new List<stHdrOO4Oindex>()
 {
new stHdrOO4Oindex() { szTableName = "STMTJOB", siIdxId = 1, szName = "STMTJOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2}}
};
// lRecSize 1400 is AcctPatId's lEndPos 1398 plus two. siNumCol 33 and siNumIdx 1 match the list
// counts. siPrimaryIdx 0 is the 0-based list position of STMTJOB_PRIMARY, whose lKeyLen 20 is 8+2
// for Id plus 8+2 for StatemntId. lBufSize is not derived from the column entries here.
STMTJOB_tab = new stHdrOO4Otbl{ szTableName="STMTJOB", siNumCol=33, lRecSize=1400, lBufSize=1538, pColumn=STMTJOB_col, siNumIdx=1, siPrimaryIdx=0, pIndex=STMTJOB_idx };
            }
        }
        /// <summary>
        /// Holds the STNCLEXC layout: two 8-byte key columns followed by one text column.
        /// </summary>
        public class STNCLEXC
        {
            public List<stHdrOO4Ocol> STNCLEXC_col { get; set; } 
            public List<stHdrOO4Oindex> STNCLEXC_idx { get; set; } 
            public stHdrOO4Otbl STNCLEXC_tab { get; set; } 

            public stHdrOO4Otbl GetTableDefn()
            {
               return STNCLEXC_tab;
            }

            /// <summary>
            /// Builds the columns, then the index, then the table descriptor, in the same order and
            /// for the same reason as STMTJOB.
            /// </summary>
            public STNCLEXC()
            {
// SignInMsg with lPrec 255 gets lMaxLen 256 and spans 20 to 276, which gives lRecSize 278.
STNCLEXC_col=new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol(){siColId = 1,szName = "StationId",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 2,szName = "Clinic",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 3,szName = "SignInMsg",siType = 1,lPrec = 255,lBegPos = 20,lEndPos = 276,lMaxLen = 256}
};STNCLEXC_idx=new List<stHdrOO4Oindex>()
 {
new stHdrOO4Oindex() { szTableName = "STNCLEXC", siIdxId = 1, szName = "STNCLEXC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2}}
};
// lKeyLen 20 covers StationId and Clinic at 8 bytes each, plus two per key column.
STNCLEXC_tab = new stHdrOO4Otbl{ szTableName="STNCLEXC", siNumCol=3, lRecSize=278, lBufSize=286, pColumn=STNCLEXC_col, siNumIdx=1, siPrimaryIdx=0, pIndex=STNCLEXC_idx };
            }
        }
        /// <summary>
        /// Holds the STNGRP layout, keyed on the single siType 96 column StnGrp.
        /// </summary>
        public class STNGRP
        {
            public List<stHdrOO4Ocol> STNGRP_col { get; set; } 
            public List<stHdrOO4Oindex> STNGRP_idx { get; set; } 
            public stHdrOO4Otbl STNGRP_tab { get; set; } 

            public stHdrOO4Otbl GetTableDefn()
            {
               return STNGRP_tab;
            }

            public STNGRP()
            {
// StnGrp's lPrec 6 gives lMaxLen 7, spanning 0 to 7, so Description starts at 9 and Inactive, an
// 8-byte siType 2 column, ends at 50.
STNGRP_col=new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol(){siColId = 1,szName = "StnGrp",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},

new stHdrOO4Ocol(){siColId = 2,szName = "Description",siType = 1,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31},

new stHdrOO4Ocol(){siColId = 3,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8}
};STNGRP_idx=new List<stHdrOO4Oindex>()
 {
new stHdrOO4Oindex() { szTableName = "STNGRP", siIdxId = 1, szName = "STNGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}}
};
// lRecSize 52 is Inactive's end of 50 plus two, and lKeyLen 9 is StnGrp's 7 bytes plus two.
STNGRP_tab = new stHdrOO4Otbl{ szTableName="STNGRP", siNumCol=3, lRecSize=52, lBufSize=58, pColumn=STNGRP_col, siNumIdx=1, siPrimaryIdx=0, pIndex=STNGRP_idx };
            }
        }
        /// <summary>
        /// Holds the STNGRPIT layout, which pairs StnGrp with Station; both columns together form
        /// the key.
        /// </summary>
        public class STNGRPIT
        {
            public List<stHdrOO4Ocol> STNGRPIT_col { get; set; } 
            public List<stHdrOO4Oindex> STNGRPIT_idx { get; set; } 
            public stHdrOO4Otbl STNGRPIT_tab { get; set; } 

            public stHdrOO4Otbl GetTableDefn()
            {
               return STNGRPIT_tab;
            }

            public STNGRPIT()
            {
STNGRPIT_col=new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol(){siColId = 1,szName = "StnGrp",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},

new stHdrOO4Ocol(){siColId = 2,szName = "Station",siType = 2,lPrec = 10,lBegPos = 9,lEndPos = 17,lMaxLen = 8}
};STNGRPIT_idx=new List<stHdrOO4Oindex>()
 {
new stHdrOO4Oindex() { szTableName = "STNGRPIT", siIdxId = 1, szName = "STNGRPIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{1, 2}}
};
// lKeyLen 19 traces as StnGrp's 7+2 plus Station's 8+2. That equals lRecSize because the key
// covers every column in the record.
STNGRPIT_tab = new stHdrOO4Otbl{ szTableName="STNGRPIT", siNumCol=2, lRecSize=19, lBufSize=26, pColumn=STNGRPIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=STNGRPIT_idx };
            }
        }
        /// <summary>
        /// Holds the SUBLIST layout: two siType 96 columns of lPrec 7, both in the primary key.
        /// </summary>
        public class SUBLIST
        {
            public List<stHdrOO4Ocol> SUBLIST_col { get; set; } 
            public List<stHdrOO4Oindex> SUBLIST_idx { get; set; } 
            public stHdrOO4Otbl SUBLIST_tab { get; set; } 

            public stHdrOO4Otbl GetTableDefn()
            {
               return SUBLIST_tab;
            }

            public SUBLIST()
            {
SUBLIST_col=new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol(){siColId = 1,szName = "Procedure",siType = 96,lPrec = 7,lBegPos = 0,lEndPos = 8,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 2,szName = "SubProcedure",siType = 96,lPrec = 7,lBegPos = 10,lEndPos = 18,lMaxLen = 8}
};SUBLIST_idx=new List<stHdrOO4Oindex>()
 {
new stHdrOO4Oindex() { szTableName = "SUBLIST", siIdxId = 1, szName = "SUBLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2}}
};
// Each 8-byte column plus two gives lKeyLen 20, the same as lRecSize, since the key spans every
// column.
SUBLIST_tab = new stHdrOO4Otbl{ szTableName="SUBLIST", siNumCol=2, lRecSize=20, lBufSize=22, pColumn=SUBLIST_col, siNumIdx=1, siPrimaryIdx=0, pIndex=SUBLIST_idx };
            }
        }
        /// <summary>
        /// Holds the SUMMCODE layout: eight columns keyed on SummCode alone.
        /// </summary>
        public class SUMMCODE
        {
            public List<stHdrOO4Ocol> SUMMCODE_col { get; set; } 
            public List<stHdrOO4Oindex> SUMMCODE_idx { get; set; } 
            public stHdrOO4Otbl SUMMCODE_tab { get; set; } 

            public stHdrOO4Otbl GetTableDefn()
            {
               return SUMMCODE_tab;
            }

            public SUMMCODE()
            {
// The three 31-byte text columns sit between two-byte gaps; for example, Value1Desc runs from 52
// to 83 and Value2Desc from 85 to 116.
SUMMCODE_col=new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol(){siColId = 1,szName = "SummCode",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},

new stHdrOO4Ocol(){siColId = 2,szName = "Type",siType = 2,lPrec = 5,lBegPos = 9,lEndPos = 17,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 3,szName = "Description",siType = 1,lPrec = 30,lBegPos = 19,lEndPos = 50,lMaxLen = 31},

new stHdrOO4Ocol(){siColId = 4,szName = "Value1Desc",siType = 1,lPrec = 30,lBegPos = 52,lEndPos = 83,lMaxLen = 31},

new stHdrOO4Ocol(){siColId = 5,szName = "Value2Desc",siType = 1,lPrec = 30,lBegPos = 85,lEndPos = 116,lMaxLen = 31},

new stHdrOO4Ocol(){siColId = 6,szName = "AllowOverride",siType = 2,lPrec = 5,lBegPos = 118,lEndPos = 126,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 7,szName = "ShowInAlerts",siType = 2,lPrec = 5,lBegPos = 128,lEndPos = 136,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 8,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 138,lEndPos = 146,lMaxLen = 8}
};SUMMCODE_idx=new List<stHdrOO4Oindex>()
 {
new stHdrOO4Oindex() { szTableName = "SUMMCODE", siIdxId = 1, szName = "SUMMCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}}
};
// lRecSize 148 is Inactive's end of 146 plus two, and lKeyLen 9 is SummCode's 7 bytes plus two.
SUMMCODE_tab = new stHdrOO4Otbl{ szTableName="SUMMCODE", siNumCol=8, lRecSize=148, lBufSize=178, pColumn=SUMMCODE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=SUMMCODE_idx };
            }
        }
        /// <summary>
        /// Holds the SUNDRY layout, the only one here with two indexes, and its primary index is
        /// listed second.
        /// </summary>
        public class SUNDRY
        {
            public List<stHdrOO4Ocol> SUNDRY_col { get; set; } 
            public List<stHdrOO4Oindex> SUNDRY_idx { get; set; } 
            public stHdrOO4Otbl SUNDRY_tab { get; set; } 

            public stHdrOO4Otbl GetTableDefn()
            {
               return SUNDRY_tab;
            }

            public SUNDRY()
            {
// SUNDRY_ID names Id through its siColId of 9, so renumbering these siColId values means changing
// that index entry as well.
SUNDRY_col=new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol(){siColId = 1,szName = "Sundry",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},

new stHdrOO4Ocol(){siColId = 2,szName = "Description",siType = 96,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31},

new stHdrOO4Ocol(){siColId = 3,szName = "BarCode",siType = 96,lPrec = 30,lBegPos = 42,lEndPos = 73,lMaxLen = 31},

new stHdrOO4Ocol(){siColId = 4,szName = "HasLimit",siType = 2,lPrec = 5,lBegPos = 75,lEndPos = 83,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 5,szName = "MaxOut",siType = 2,lPrec = 10,lBegPos = 85,lEndPos = 93,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 6,szName = "Level",siType = 2,lPrec = 5,lBegPos = 95,lEndPos = 103,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 7,szName = "IsLeaf",siType = 2,lPrec = 5,lBegPos = 105,lEndPos = 113,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 8,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 115,lEndPos = 123,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 9,szName = "Id",siType = 2,lPrec = 10,lBegPos = 125,lEndPos = 133,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 10,szName = "Disposable",siType = 2,lPrec = 5,lBegPos = 135,lEndPos = 143,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 11,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 145,lEndPos = 153,lMaxLen = 8},

new stHdrOO4Ocol(){siColId = 12,szName = "Amount",siType = 2,lPrec = 0,lBegPos = 155,lEndPos = 163,lMaxLen = 8}
};SUNDRY_idx=new List<stHdrOO4Oindex>()
 {
new stHdrOO4Oindex() { szTableName = "SUNDRY", siIdxId = 1, szName = "SUNDRY_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{9}},

new stHdrOO4Oindex() { szTableName = "SUNDRY", siIdxId = 2, szName = "SUNDRY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}}
};
// siPrimaryIdx 1 is the 0-based list position of SUNDRY_PRIMARY, whose siIdxId is 2. SUNDRY_ID has
// siPrimary and siUnique of 0, and its lKeyLen 10 is Id's 8 bytes plus two. lRecSize 165 is
// Amount's end of 163 plus two.
SUNDRY_tab = new stHdrOO4Otbl{ szTableName="SUNDRY", siNumCol=12, lRecSize=165, lBufSize=226, pColumn=SUNDRY_col, siNumIdx=2, siPrimaryIdx=1, pIndex=SUNDRY_idx };
            }
        }
        /// <summary>
        /// Holds the SUPPLMNT layout: a siType 96 code and a description, keyed on the code alone.
        /// </summary>
        public class SUPPLMNT
        {
            public List<stHdrOO4Ocol> SUPPLMNT_col { get; set; } 
            public List<stHdrOO4Oindex> SUPPLMNT_idx { get; set; } 
            public stHdrOO4Otbl SUPPLMNT_tab { get; set; } 

            public stHdrOO4Otbl GetTableDefn()
            {
               return SUPPLMNT_tab;
            }

            public SUPPLMNT()
            {
SUPPLMNT_col=new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol(){siColId = 1,szName = "Supplement",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},

new stHdrOO4Ocol(){siColId = 2,szName = "Description",siType = 96,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31}
};SUPPLMNT_idx=new List<stHdrOO4Oindex>()
 {
new stHdrOO4Oindex() { szTableName = "SUPPLMNT", siIdxId = 1, szName = "SUPPLMNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}}
};
// lRecSize 42 is Description's end of 40 plus two, and lKeyLen 9 is Supplement's 7 bytes plus two.
SUPPLMNT_tab = new stHdrOO4Otbl{ szTableName="SUPPLMNT", siNumCol=2, lRecSize=42, lBufSize=46, pColumn=SUPPLMNT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=SUPPLMNT_idx };
            }
        }
    }

}
