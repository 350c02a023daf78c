/*
 * Declares fixed schema descriptions for seven tables (STERKIT, STMTJOB, STNCLEXC, STNGRP,
 * STNGRPIT, SUBLIST, SUMMCODE) as in-memory objects built from the shared column, index and table
 * header types. Each class works the same way: its constructor fills a column list and an index
 * list, then builds a table header that holds references to both lists. GetTableDefn hands that
 * header to the caller. The only state is per instance, and the only order needed is that the
 * constructor runs first, which the language guarantees. Column offsets, record sizes and key
 * lengths are written out as literals, so any edit must keep the arithmetic below consistent by
 * hand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils
{
    namespace dbCheck704
    {
        /// <summary>
        /// Describes STERKIT. It has four columns and three indexes, and its primary index is not
        /// the first index in its list.
        /// </summary>
        public class STERKIT
        {
            /// <summary>
            /// Holds the column layout in siColId order. The header built in the constructor points
            /// at this same list object, so assigning a new list through this setter later leaves
            /// the header still holding the old one.
            /// </summary>
            public List<stHdrOO4Ocol> STERKIT_col { get; set; }
            /// <summary>
            /// Holds the index definitions. The header's siPrimaryIdx is a position in this list,
            /// so reordering the entries changes which index it selects.
            /// </summary>
            public List<stHdrOO4Oindex> STERKIT_idx { get; set; }
            public stHdrOO4Otbl STERKIT_tab { get; set; }
            /// <summary>
            /// Returns the header built in the constructor, without copying it. Callers share the
            /// same column and index lists.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return STERKIT_tab;
            }
            public STERKIT()
            {
                // Each column occupies lBegPos up to lEndPos, and lMaxLen equals lEndPos minus
                // lBegPos. The next column starts two bytes after the previous lEndPos. For Kit,
                // lPrec 30 gives lMaxLen 31, so it spans 10 to 41, and OuterBarCode then starts at
                // 43.
                STERKIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "SterBat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
                new stHdrOO4Ocol() {siColId = 3, szName = "OuterBarCode", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31},
                new stHdrOO4Ocol() {siColId = 4, szName = "PostSterBat", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
            };
                // lKeyLen is the sum of lMaxLen plus 2 over the key columns. KITKEY on Kit gives
                // 31+2 = 33. PRIMARY on SterBat and Kit gives (8+2)+(31+2) = 43. siColIdxId holds
                // siColId values, not list positions.
                STERKIT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "STERKIT", siIdxId =  1, szName = "STERKIT_KITKEY", siPrimary = 0, siUnique = 0, siFldsInKey =  1, lKeyLen = 33, siColIdxId = new short[] {2}},
                new stHdrOO4Oindex() {szTableName = "STERKIT", siIdxId =  2, szName = "STERKIT_OUTERBARCODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey =  1, lKeyLen = 33, siColIdxId = new short[] {3}},
                new stHdrOO4Oindex() {szTableName = "STERKIT", siIdxId =  3, szName = "STERKIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey =  2, lKeyLen = 43, siColIdxId = new short[] {1,2}},
            };
                // lRecSize is the last column's lEndPos plus 2 (84+2 = 86). siPrimaryIdx = 2 is
                // the zero-based position of STERKIT_PRIMARY in the index list, not its siIdxId of
                // 3. siNumCol and siNumIdx must match the list counts.
                STERKIT_tab = new stHdrOO4Otbl() { szTableName = "STERKIT", siNumCol = 4, lRecSize = 86, lBufSize = 98, pColumn = STERKIT_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = STERKIT_idx };
            }
        }   // End STERKIT
        /// <summary>
        /// Describes STMTJOB, the widest table here, with 33 columns and a single two-column
        /// primary index.
        /// </summary>
        public class STMTJOB
        {
            public List<stHdrOO4Ocol> STMTJOB_col { get; set; }
            public List<stHdrOO4Oindex> STMTJOB_idx { get; set; }
            public stHdrOO4Otbl STMTJOB_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return STMTJOB_tab;
            }
            /// <summary>
            /// Builds the column list, then the index list, then the header. The header's object
            /// initializer reads both list properties, so it must come last.
            /// </summary>
            public STMTJOB()
            {
                // The same layout arithmetic holds in this list. AcctName has lPrec 128, so
                // lMaxLen is 129 and it spans 20 to 149. Each following column starts at the
                // previous end plus 2. Every siType 2 column spans exactly 8 bytes, whatever its
                // lPrec (0, 5 or 10).
                STMTJOB_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "StatemntId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "AcctName", siType = 1, lPrec = 128, lBegPos = 20, lEndPos = 149, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 4, szName = "AcctAddress1", siType = 1, lPrec = 128, lBegPos = 151, lEndPos = 280, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 5, szName = "AcctAddress2", siType = 1, lPrec = 128, lBegPos = 282, lEndPos = 411, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 6, szName = "AcctAddress3", siType = 1, lPrec = 128, lBegPos = 413, lEndPos = 542, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 7, szName = "AcctAddress4", siType = 1, lPrec = 128, lBegPos = 544, lEndPos = 673, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 8, szName = "AcctChart", siType = 1, lPrec = 16, lBegPos = 675, lEndPos = 692, lMaxLen = 17},
                new stHdrOO4Ocol() {siColId = 9, szName = "FirstPatientName", siType = 1, lPrec = 128, lBegPos = 694, lEndPos = 823, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 10, szName = "TrxPatientName", siType = 1, lPrec = 128, lBegPos = 825, lEndPos = 954, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 11, szName = "PtTotal", siType = 2, lPrec = 0, lBegPos = 956, lEndPos = 964, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 12, szName = "PtCurrent", siType = 2, lPrec = 0, lBegPos = 966, lEndPos = 974, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 13, szName = "Pt30", siType = 2, lPrec = 0, lBegPos = 976, lEndPos = 984, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 14, szName = "Pt60", siType = 2, lPrec = 0, lBegPos = 986, lEndPos = 994, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 15, szName = "Pt90", siType = 2, lPrec = 0, lBegPos = 996, lEndPos = 1004, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 16, szName = "InsCurrent", siType = 2, lPrec = 0, lBegPos = 1006, lEndPos = 1014, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 17, szName = "Ins30", siType = 2, lPrec = 0, lBegPos = 1016, lEndPos = 1024, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 18, szName = "Ins60", siType = 2, lPrec = 0, lBegPos = 1026, lEndPos = 1034, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 19, szName = "Ins90", siType = 2, lPrec = 0, lBegPos = 1036, lEndPos = 1044, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 20, szName = "OpenBal", siType = 2, lPrec = 0, lBegPos = 1046, lEndPos = 1054, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 21, szName = "AmountDue", siType = 2, lPrec = 0, lBegPos = 1056, lEndPos = 1064, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 22, szName = "PlanOpenBal", siType = 2, lPrec = 0, lBegPos = 1066, lEndPos = 1074, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 23, szName = "PlanDue", siType = 2, lPrec = 0, lBegPos = 1076, lEndPos = 1084, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 24, szName = "NextFee", siType = 2, lPrec = 0, lBegPos = 1086, lEndPos = 1094, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 25, szName = "NextFeeDate", siType = 1, lPrec = 100, lBegPos = 1096, lEndPos = 1197, lMaxLen = 101},
                new stHdrOO4Ocol() {siColId = 26, szName = "Dunning", siType = 1, lPrec = 128, lBegPos = 1199, lEndPos = 1328, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 27, szName = "Policy1", siType = 2, lPrec = 10, lBegPos = 1330, lEndPos = 1338, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 28, szName = "Policy2", siType = 2, lPrec = 10, lBegPos = 1340, lEndPos = 1348, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 29, szName = "Policy3", siType = 2, lPrec = 10, lBegPos = 1350, lEndPos = 1358, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 30, szName = "PrintInsAR", siType = 2, lPrec = 5, lBegPos = 1360, lEndPos = 1368, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 31, szName = "Pt120", siType = 2, lPrec = 0, lBegPos = 1370, lEndPos = 1378, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 32, szName = "Ins120", siType = 2, lPrec = 0, lBegPos = 1380, lEndPos = 1388, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 33, szName = "AcctPatId", siType = 2, lPrec = 10, lBegPos = 1390, lEndPos = 1398, lMaxLen = 8},
            };
                // The key covers Id and StatemntId, each with lMaxLen 8, so lKeyLen is (8+2)+(8+2)
                // = 20.
                STMTJOB_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "STMTJOB", siIdxId =  1, szName = "STMTJOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey =  2, lKeyLen = 20, siColIdxId = new short[] {1,2}},
            };
                // AcctPatId ends at 1398, so lRecSize is 1400. This table has one index, so
                // siPrimaryIdx is 0.
                STMTJOB_tab = new stHdrOO4Otbl() { szTableName = "STMTJOB", siNumCol = 33, lRecSize = 1400, lBufSize = 1538, pColumn = STMTJOB_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STMTJOB_idx };
            }
        }   // End STMTJOB
        /// <summary>
        /// Describes STNCLEXC, which has three columns keyed on its first two.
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
            public STNCLEXC()
            {
                // SignInMsg has lPrec 255, so lMaxLen is 256. It starts at 20 (the previous end 18
                // plus 2) and ends at 20+256 = 276.
                STNCLEXC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "SignInMsg", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
            };
                // The key takes columns 1 and 2, both 8 bytes wide, so lKeyLen is 10+10 = 20.
                STNCLEXC_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "STNCLEXC", siIdxId =  1, szName = "STNCLEXC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey =  2, lKeyLen = 20, siColIdxId = new short[] {1,2}},
            };
                // lRecSize is 276+2 = 278, which follows from the last column's end.
                STNCLEXC_tab = new stHdrOO4Otbl() { szTableName = "STNCLEXC", siNumCol = 3, lRecSize = 278, lBufSize = 286, pColumn = STNCLEXC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNCLEXC_idx };
            }
        }   // End STNCLEXC
        /// <summary>
        /// Describes STNGRP, which has three columns and a primary key on StnGrp alone.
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
                // StnGrp has lPrec 6 and lMaxLen 7, so it spans 0 to 7. Description then begins at
                // 9.
                STNGRP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "StnGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol() {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
            };
                // A single-column key on StnGrp gives lKeyLen 7+2 = 9.
                STNGRP_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "STNGRP", siIdxId =  1, szName = "STNGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey =  1, lKeyLen = 9, siColIdxId = new short[] {1}},
            };
                // Inactive ends at 50, so lRecSize is 52.
                STNGRP_tab = new stHdrOO4Otbl() { szTableName = "STNGRP", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = STNGRP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNGRP_idx };
            }
        }   // End STNGRP
        /// <summary>
        /// Describes STNGRPIT, a two-column table whose primary key covers both columns.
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
                // StnGrp here has the same lPrec and lMaxLen as StnGrp in STNGRP. Station starts
                // at 7+2 = 9 and ends at 9+8 = 17.
                STNGRPIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "StnGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 2, szName = "Station", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
            };
                // lKeyLen is (7+2)+(8+2) = 19, which happens to equal the record size because the
                // key spans every column.
                STNGRPIT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "STNGRPIT", siIdxId =  1, szName = "STNGRPIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey =  2, lKeyLen = 19, siColIdxId = new short[] {1,2}},
            };
                // lRecSize is 17+2 = 19.
                STNGRPIT_tab = new stHdrOO4Otbl() { szTableName = "STNGRPIT", siNumCol = 2, lRecSize = 19, lBufSize = 26, pColumn = STNGRPIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNGRPIT_idx };
            }
        }   // End STNGRPIT
        /// <summary>
        /// Describes SUBLIST, whose two columns have the same shape and together form the primary
        /// key.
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
                // Procedure and SubProcedure each have lPrec 7, which gives lMaxLen 8. They occupy
                // 0 to 8 and 10 to 18.
                SUBLIST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "SubProcedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            };
                // Two 8-byte key columns give lKeyLen (8+2)*2 = 20.
                SUBLIST_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "SUBLIST", siIdxId =  1, szName = "SUBLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey =  2, lKeyLen = 20, siColIdxId = new short[] {1,2}},
            };
                // SubProcedure ends at 18, so lRecSize is 20.
                SUBLIST_tab = new stHdrOO4Otbl() { szTableName = "SUBLIST", siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = SUBLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUBLIST_idx };
            }
        }   // End SUBLIST
        /// <summary>
        /// Describes SUMMCODE, which has eight columns and a primary key on SummCode alone.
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
                // Offsets continue by the same rule: Type starts at 7+2 = 9, and Description at
                // 17+2 = 19 with lMaxLen 31, ending at 50. Adding or removing a column means
                // recomputing every later lBegPos and lEndPos, as well as lRecSize.
                SUMMCODE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "SummCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31},
                new stHdrOO4Ocol() {siColId = 4, szName = "Value1Desc", siType = 1, lPrec = 30, lBegPos = 52, lEndPos = 83, lMaxLen = 31},
                new stHdrOO4Ocol() {siColId = 5, szName = "Value2Desc", siType = 1, lPrec = 30, lBegPos = 85, lEndPos = 116, lMaxLen = 31},
                new stHdrOO4Ocol() {siColId = 6, szName = "AllowOverride", siType = 2, lPrec = 5, lBegPos = 118, lEndPos = 126, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 7, szName = "ShowInAlerts", siType = 2, lPrec = 5, lBegPos = 128, lEndPos = 136, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 138, lEndPos = 146, lMaxLen = 8},
            };
                // Keying on SummCode, with lMaxLen 7, gives lKeyLen 9, the same as STNGRP's key on
                // a 7-byte column.
                SUMMCODE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "SUMMCODE", siIdxId =  1, szName = "SUMMCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey =  1, lKeyLen = 9, siColIdxId = new short[] {1}},
            };
                // Inactive ends at 146, so lRecSize is 148. siNumCol 8 must stay equal to the
                // number of entries in SUMMCODE_col.
                SUMMCODE_tab = new stHdrOO4Otbl() { szTableName = "SUMMCODE", siNumCol = 8, lRecSize = 148, lBufSize = 178, pColumn = SUMMCODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUMMCODE_idx };
            }
        }   // End SUMMCODE
    }
}
