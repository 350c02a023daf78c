/*
 * Describes four table layouts, PTAVAIL, PTBAL, PTBALBAT and PTBALEXT, as in-memory metadata built
 * from shared header types: a list of column descriptors, a list of index descriptors and a table
 * header. Every class follows the same pattern. Property initializers fill the three objects, the
 * constructor attaches the column and index lists to the header through pColumn and pIndex, and
 * GetTableDefn hands back that header. All values are fixed literals, so every instance of a class
 * yields the same definition. The header is linked only once, at construction, so the list
 * properties should not be replaced afterwards.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708 {

    /// <summary>
    /// PTAVAIL
    /// </summary>
    public class PTAVAIL {
        /// <summary>
        /// Column descriptors, listed in siColId order 1 to 11. Each lMaxLen equals lEndPos minus
        /// lBegPos, and each lBegPos is the previous lEndPos plus 2. For example, Appointment spans
        /// 10 to 18 (8 bytes), and Sunday then starts at 18 + 2 = 20 and ends at 45, giving 25.
        /// Adding or widening a column shifts every later offset and must be matched in lRecSize on
        /// PTAVAIL_tab.
        /// </summary>
        public List<stHdrOO4Ocol> PTAVAIL_col { get; set; } = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol { siColId =  1, szName = @"PtAvail", siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  2, szName = @"Appointment", siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  3, szName = @"Sunday", siType = 96, lPrec = 24, lBegPos =  20, lEndPos =  45, lMaxLen =  25 },
            new stHdrOO4Ocol { siColId =  4, szName = @"Monday", siType = 96, lPrec = 24, lBegPos =  47, lEndPos =  72, lMaxLen =  25 },
            new stHdrOO4Ocol { siColId =  5, szName = @"Tuesday", siType = 96, lPrec = 24, lBegPos =  74, lEndPos =  99, lMaxLen =  25 },
            new stHdrOO4Ocol { siColId =  6, szName = @"Wednesday", siType = 96, lPrec = 24, lBegPos = 101, lEndPos = 126, lMaxLen =  25 },
            new stHdrOO4Ocol { siColId =  7, szName = @"Thursday", siType = 96, lPrec = 24, lBegPos = 128, lEndPos = 153, lMaxLen =  25 },
            new stHdrOO4Ocol { siColId =  8, szName = @"Friday", siType = 96, lPrec = 24, lBegPos = 155, lEndPos = 180, lMaxLen =  25 },
            new stHdrOO4Ocol { siColId =  9, szName = @"Saturday", siType = 96, lPrec = 24, lBegPos = 182, lEndPos = 207, lMaxLen =  25 },
            new stHdrOO4Ocol { siColId = 10, szName = @"MinNoticeMode", siType =  2, lPrec =  5, lBegPos = 209, lEndPos = 217, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 11, szName = @"MinNotice", siType =  2, lPrec =  5, lBegPos = 219, lEndPos = 227, lMaxLen =   8 }
        };
        /// <summary>
        /// siColIdxId holds siColId values from PTAVAIL_col, so {2} keys on Appointment and {1} on
        /// PtAvail. lKeyLen 10 matches the lPrec of 10 on each single key column. Only the second
        /// entry has siPrimary and siUnique set.
        /// </summary>
        public List<stHdrOO4Oindex> PTAVAIL_idx { get; set; } = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex { szTableName = @"PTAVAIL", siIdxId = 1, szName = @"PTAVAIL_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen =   10, siColIdxId = new short[] {2}  },
            new stHdrOO4Oindex { szTableName = @"PTAVAIL", siIdxId = 2, szName = @"PTAVAIL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen =   10, siColIdxId = new short[] {1}  }
        };
        /// <summary>
        /// siNumCol and siNumIdx repeat the counts of PTAVAIL_col (11) and PTAVAIL_idx (2) and must
        /// be edited together with them. lRecSize 229 is the last column's lEndPos of 227 plus the
        /// same 2-byte gap used between columns. siPrimaryIdx is 1, which is the zero-based
        /// position of the entry flagged primary in PTAVAIL_idx.
        /// </summary>
        public stHdrOO4Otbl PTAVAIL_tab { get; set; } = new stHdrOO4Otbl {
            szTableName = @"PTAVAIL", siNumCol = 11, lRecSize =  229, lBufSize =  250, siNumIdx = 2, siPrimaryIdx = 1
        };
         /// <summary>
         /// Property initializers have already run when this body executes, so both lists exist
         /// here. This is the only place the header gets its columns and indexes. Assigning new
         /// lists to PTAVAIL_col or PTAVAIL_idx later does not update pColumn or pIndex, and a
         /// header assigned to PTAVAIL_tab later is not linked by this class.
         /// </summary>
         public PTAVAIL() {
            PTAVAIL_tab.pColumn = PTAVAIL_col; 
            PTAVAIL_tab.pIndex = PTAVAIL_idx; 
        }

        /// <summary>
        /// Returns the header object itself rather than a copy. The constructor's member
        /// assignments through a property compile only for a reference type, so changes a caller
        /// makes to the result are also seen through PTAVAIL_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTAVAIL_tab;
        }

    } // end: PTAVAIL
    /// <summary>
    /// PTBAL
    /// </summary>
    public class PTBAL {
        /// <summary>
        /// Thirty-one columns, all with siType 2 and an 8-byte width at a stride of 10, so column n
        /// starts at (n - 1) * 10. For example, PPDispTotal, column 31, starts at 300 and ends at
        /// 308. Only the first three columns, which the indexes use, and PaymentPlan carry a
        /// nonzero lPrec.
        /// </summary>
        public List<stHdrOO4Ocol> PTBAL_col { get; set; } = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol { siColId =  1, szName = @"Batch", siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  2, szName = @"Patient", siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  3, szName = @"RespPatient", siType = 2, lPrec = 10, lBegPos =  20, lEndPos =  28, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  4, szName = @"PtTotal", siType =  2, lPrec =  0, lBegPos =  30, lEndPos =  38, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  5, szName = @"PtCurrent", siType =  2, lPrec =  0, lBegPos =  40, lEndPos =  48, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  6, szName = @"Pt30", siType =  2, lPrec =  0, lBegPos =  50, lEndPos =  58, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  7, szName = @"Pt60", siType =  2, lPrec =  0, lBegPos =  60, lEndPos =  68, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  8, szName = @"Pt90", siType =  2, lPrec =  0, lBegPos =  70, lEndPos =  78, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  9, szName = @"Pt120", siType =  2, lPrec =  0, lBegPos =  80, lEndPos =  88, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 10, szName = @"InsTotal", siType =  2, lPrec =  0, lBegPos =  90, lEndPos =  98, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 11, szName = @"InsCurrent", siType =  2, lPrec =  0, lBegPos = 100, lEndPos = 108, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 12, szName = @"Ins30", siType =  2, lPrec =  0, lBegPos = 110, lEndPos = 118, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 13, szName = @"Ins60", siType =  2, lPrec =  0, lBegPos = 120, lEndPos = 128, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 14, szName = @"Ins90", siType =  2, lPrec =  0, lBegPos = 130, lEndPos = 138, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 15, szName = @"Ins120", siType =  2, lPrec =  0, lBegPos = 140, lEndPos = 148, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 16, szName = @"DisputedTotal", siType =  2, lPrec =  0, lBegPos = 150, lEndPos = 158, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 17, szName = @"NonPayPlanTotal", siType =  2, lPrec =  0, lBegPos = 160, lEndPos = 168, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 18, szName = @"PaymentPlan", siType =  2, lPrec =  5, lBegPos = 170, lEndPos = 178, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 19, szName = @"AmountDue", siType =  2, lPrec =  0, lBegPos = 180, lEndPos = 188, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 20, szName = @"PPlanTotal", siType =  2, lPrec =  0, lBegPos = 190, lEndPos = 198, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 21, szName = @"PPlanCurrent", siType =  2, lPrec =  0, lBegPos = 200, lEndPos = 208, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 22, szName = @"PPlan30", siType =  2, lPrec =  0, lBegPos = 210, lEndPos = 218, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 23, szName = @"PPlan60", siType =  2, lPrec =  0, lBegPos = 220, lEndPos = 228, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 24, szName = @"PPlan90", siType =  2, lPrec =  0, lBegPos = 230, lEndPos = 238, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 25, szName = @"PPlan120", siType =  2, lPrec =  0, lBegPos = 240, lEndPos = 248, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 26, szName = @"NonPPCurrent", siType =  2, lPrec =  0, lBegPos = 250, lEndPos = 258, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 27, szName = @"NonPP30", siType =  2, lPrec =  0, lBegPos = 260, lEndPos = 268, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 28, szName = @"NonPP60", siType =  2, lPrec =  0, lBegPos = 270, lEndPos = 278, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 29, szName = @"NonPP90", siType =  2, lPrec =  0, lBegPos = 280, lEndPos = 288, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 30, szName = @"NonPP120", siType =  2, lPrec =  0, lBegPos = 290, lEndPos = 298, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 31, szName = @"PPDispTotal", siType =  2, lPrec =  0, lBegPos = 300, lEndPos = 308, lMaxLen =   8 }
        };
        /// <summary>
        /// Two indexes that both lead with Batch: {1,3} adds RespPatient and {1,2} adds Patient.
        /// lKeyLen 20 is the sum of the two key columns' lPrec of 10 each. Neither entry sets
        /// siPrimary or siUnique.
        /// </summary>
        public List<stHdrOO4Oindex> PTBAL_idx { get; set; } = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex { szTableName = @"PTBAL", siIdxId = 1, szName = @"PTBAL_BYGUARANTOR", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen =   20, siColIdxId = new short[] {1,3}  },
            new stHdrOO4Oindex { szTableName = @"PTBAL", siIdxId = 2, szName = @"PTBAL_BYPATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen =   20, siColIdxId = new short[] {1,2}  }
        };
        /// <summary>
        /// lRecSize 310 is the last lEndPos of 308 plus the 2-byte gap, and siNumCol 31 matches
        /// PTBAL_col. siPrimaryIdx is 0 here, and no entry in PTBAL_idx is flagged primary.
        /// </summary>
        public stHdrOO4Otbl PTBAL_tab { get; set; } = new stHdrOO4Otbl {
            szTableName = @"PTBAL", siNumCol = 31, lRecSize =  310, lBufSize =  490, siNumIdx = 2, siPrimaryIdx = 0
        };
         /// <summary>
         /// Links the header to PTBAL_col and PTBAL_idx once, after the initializers have built
         /// them. The same rule as in PTAVAIL holds: later replacement of either list is not
         /// reflected in the header.
         /// </summary>
         public PTBAL() {
            PTBAL_tab.pColumn = PTBAL_col; 
            PTBAL_tab.pIndex = PTBAL_idx; 
        }

        /// <summary>
        /// Returns the same header instance on every call, with the column and index lists attached
        /// by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTBAL_tab;
        }

    } // end: PTBAL
    /// <summary>
    /// PTBALBAT
    /// </summary>
    public class PTBALBAT {
        /// <summary>
        /// Five columns of mixed siType. Widths come from lEndPos minus lBegPos, so Method is 31 -
        /// 20 = 11 bytes while the others are 8, and AsAtDate therefore starts at 31 + 2 = 33. The
        /// last column ends at 51, which gives lRecSize 53.
        /// </summary>
        public List<stHdrOO4Ocol> PTBALBAT_col { get; set; } = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol { siColId =  1, szName = @"Batch", siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  2, szName = @"CreateDate", siType = 12, lPrec =  1, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  3, szName = @"Method", siType =  1, lPrec = 10, lBegPos =  20, lEndPos =  31, lMaxLen =  11 },
            new stHdrOO4Ocol { siColId =  4, szName = @"AsAtDate", siType = 12, lPrec =  1, lBegPos =  33, lEndPos =  41, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  5, szName = @"Mode", siType =  2, lPrec =  5, lBegPos =  43, lEndPos =  51, lMaxLen =   8 }
        };
        /// <summary>
        /// The second entry is the unique primary index keyed on siColId 1, Batch, with lKeyLen 10
        /// taken from that column's lPrec.
        /// </summary>
        public List<stHdrOO4Oindex> PTBALBAT_idx { get; set; } = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex { szTableName = @"PTBALBAT", siIdxId = 1, szName = @"PTBALBAT_ASATDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen =    0, siColIdxId = new short[] {0}  },
            new stHdrOO4Oindex { szTableName = @"PTBALBAT", siIdxId = 2, szName = @"PTBALBAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen =   10, siColIdxId = new short[] {1}  }
        };
        /// <summary>
        /// siNumCol 5 and siNumIdx 2 match the lists above. siPrimaryIdx 1 is the zero-based
        /// position of PTBALBAT_PRIMARY in PTBALBAT_idx. lBufSize exceeds lRecSize by 21, the same
        /// margin as in PTAVAIL_tab.
        /// </summary>
        public stHdrOO4Otbl PTBALBAT_tab { get; set; } = new stHdrOO4Otbl {
            szTableName = @"PTBALBAT", siNumCol = 5, lRecSize =   53, lBufSize =   74, siNumIdx = 2, siPrimaryIdx = 1
        };
         /// <summary>
         /// Attaches both lists to the header here, so the header is complete before GetTableDefn
         /// can be reached on this instance.
         /// </summary>
         public PTBALBAT() {
            PTBALBAT_tab.pColumn = PTBALBAT_col; 
            PTBALBAT_tab.pIndex = PTBALBAT_idx; 
        }

        /// <summary>
        /// Hands back the header linked in the constructor, not a new or copied definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTBALBAT_tab;
        }

    } // end: PTBALBAT
    /// <summary>
    /// PTBALEXT
    /// </summary>
    public class PTBALEXT {
        /// <summary>
        /// Uses the same 31-slot layout as PTBAL. Three key columns with lPrec 10 are followed by
        /// 28 amount columns with lPrec 0, each 8 bytes wide at a 10-byte stride, so both tables
        /// share lRecSize 310 and lBufSize 490. Edits to key columns or widths here must keep
        /// lRecSize in PTBALEXT_tab in step.
        /// </summary>
        public List<stHdrOO4Ocol> PTBALEXT_col { get; set; } = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol { siColId =  1, szName = @"Batch", siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  2, szName = @"Patient", siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  3, szName = @"RespPatient", siType = 2, lPrec = 10, lBegPos =  20, lEndPos =  28, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  4, szName = @"Pt120", siType =  2, lPrec =  0, lBegPos =  30, lEndPos =  38, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  5, szName = @"Pt150", siType =  2, lPrec =  0, lBegPos =  40, lEndPos =  48, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  6, szName = @"Pt180", siType =  2, lPrec =  0, lBegPos =  50, lEndPos =  58, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  7, szName = @"Pt365", siType =  2, lPrec =  0, lBegPos =  60, lEndPos =  68, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  8, szName = @"Ins120", siType =  2, lPrec =  0, lBegPos =  70, lEndPos =  78, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId =  9, szName = @"Ins150", siType =  2, lPrec =  0, lBegPos =  80, lEndPos =  88, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 10, szName = @"Ins180", siType =  2, lPrec =  0, lBegPos =  90, lEndPos =  98, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 11, szName = @"Ins365", siType =  2, lPrec =  0, lBegPos = 100, lEndPos = 108, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 12, szName = @"PPlan120", siType =  2, lPrec =  0, lBegPos = 110, lEndPos = 118, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 13, szName = @"PPlan150", siType =  2, lPrec =  0, lBegPos = 120, lEndPos = 128, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 14, szName = @"PPlan180", siType =  2, lPrec =  0, lBegPos = 130, lEndPos = 138, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 15, szName = @"PPlan365", siType =  2, lPrec =  0, lBegPos = 140, lEndPos = 148, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 16, szName = @"NonPP120", siType =  2, lPrec =  0, lBegPos = 150, lEndPos = 158, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 17, szName = @"NonPP150", siType =  2, lPrec =  0, lBegPos = 160, lEndPos = 168, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 18, szName = @"NonPP180", siType =  2, lPrec =  0, lBegPos = 170, lEndPos = 178, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 19, szName = @"NonPP365", siType =  2, lPrec =  0, lBegPos = 180, lEndPos = 188, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 20, szName = @"Pt1Year", siType =  2, lPrec =  0, lBegPos = 190, lEndPos = 198, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 21, szName = @"Pt2Year", siType =  2, lPrec =  0, lBegPos = 200, lEndPos = 208, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 22, szName = @"Pt3Year", siType =  2, lPrec =  0, lBegPos = 210, lEndPos = 218, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 23, szName = @"Ins1Year", siType =  2, lPrec =  0, lBegPos = 220, lEndPos = 228, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 24, szName = @"Ins2Year", siType =  2, lPrec =  0, lBegPos = 230, lEndPos = 238, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 25, szName = @"Ins3Year", siType =  2, lPrec =  0, lBegPos = 240, lEndPos = 248, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 26, szName = @"PPlan1Year", siType =  2, lPrec =  0, lBegPos = 250, lEndPos = 258, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 27, szName = @"PPlan2Year", siType =  2, lPrec =  0, lBegPos = 260, lEndPos = 268, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 28, szName = @"PPlan3Year", siType =  2, lPrec =  0, lBegPos = 270, lEndPos = 278, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 29, szName = @"NonPP1Year", siType =  2, lPrec =  0, lBegPos = 280, lEndPos = 288, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 30, szName = @"NonPP2Year", siType =  2, lPrec =  0, lBegPos = 290, lEndPos = 298, lMaxLen =   8 },
            new stHdrOO4Ocol { siColId = 31, szName = @"NonPP3Year", siType =  2, lPrec =  0, lBegPos = 300, lEndPos = 308, lMaxLen =   8 }
        };
        /// <summary>
        /// Mirrors PTBAL_idx: both indexes lead with Batch, followed by RespPatient {1,3} or
        /// Patient {1,2}. Each key is 10 + 10 = 20 bytes, and neither index is primary or unique.
        /// </summary>
        public List<stHdrOO4Oindex> PTBALEXT_idx { get; set; } = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex { szTableName = @"PTBALEXT", siIdxId = 1, szName = @"PTBALEXT_BYGUARANTOR", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen =   20, siColIdxId = new short[] {1,3}  },
            new stHdrOO4Oindex { szTableName = @"PTBALEXT", siIdxId = 2, szName = @"PTBALEXT_BYPATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen =   20, siColIdxId = new short[] {1,2}  }
        };
        /// <summary>
        /// Matches PTBAL_tab apart from the table name: 31 columns, lRecSize 310 from the last
        /// lEndPos of 308 plus 2, and siPrimaryIdx 0.
        /// </summary>
        public stHdrOO4Otbl PTBALEXT_tab { get; set; } = new stHdrOO4Otbl {
            szTableName = @"PTBALEXT", siNumCol = 31, lRecSize =  310, lBufSize =  490, siNumIdx = 2, siPrimaryIdx = 0
        };
         /// <summary>
         /// Links the column and index lists into the header once, after the property initializers
         /// have built all three objects.
         /// </summary>
         public PTBALEXT() {
            PTBALEXT_tab.pColumn = PTBALEXT_col; 
            PTBALEXT_tab.pIndex = PTBALEXT_idx; 
        }

        /// <summary>
        /// Returns the header instance owned by this object, so edits made through the result also
        /// change PTBALEXT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTBALEXT_tab;
        }

    } // end: PTBALEXT
}
