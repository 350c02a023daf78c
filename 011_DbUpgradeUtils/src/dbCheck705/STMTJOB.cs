/*
 * Builds a fixed description of the "STMTJOB" table: thirty-three column layouts, one primary
 * index and a header that points at both lists, all filled in by the constructor. GetTableDefn
 * returns that header, and the two lists can also be reached through their own properties. The
 * column list is long, but every entry follows the same packing rule, so the layout can be checked
 * by walking the offsets in siColId order. Changing any width shifts every later column and
 * lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class STMTJOB
    {
        #region Properties
        /// <summary>
        /// Entries are listed in siColId order, and their byte offsets rise in that same order.
        /// Inserting a column in the middle therefore moves the lBegPos and lEndPos of every entry
        /// after it.
        /// </summary>
        public List<stHdrOO4Ocol> STMTJOB_col { get; set; }
        /// <summary>
        /// Holds the single primary-key definition; its siColIdxId values name columns by siColId,
        /// not by list position.
        /// </summary>
        public List<stHdrOO4Oindex> STMTJOB_idx { get; set; }
        /// <summary>
        /// Header object for the table. Its siNumCol and siNumIdx are literals (33 and 1) rather
        /// than counts read from the lists, so they must be edited together with the lists.
        /// </summary>
        public stHdrOO4Otbl STMTJOB_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the header built in the constructor. Because STMTJOB_tab has a public setter,
        /// this returns whatever object was last assigned to it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STMTJOB_tab;
        }
        #region Constructor
        /// <summary>
        /// Runs once per instance and allocates new lists each time, so two STMTJOB objects never
        /// share column or index entries.
        /// </summary>
        public STMTJOB()
        {
            // Pt120 and Ins120 sit at siColId 31 and 32, after PrintInsAR, not beside Pt90 and
            // Ins90. Offsets follow the id order rather than any grouping suggested by the names.
            STMTJOB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Packing rule traced: Id spans 0 to 8, StatemntId starts at 8 + 2 = 10, and
                    // AcctName starts at 18 + 2 = 20 and ends at 20 + 129 = 149. siType 1 columns
                    // take lPrec plus 1 bytes, as with NextFeeDate at 100 + 1 = 101 (1096 to
                    // 1197). siType 2 columns take 8 bytes whether lPrec is 10, 5 or 0, as the
                    // balance columns from PtTotal onward show.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "StatemntId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "AcctName",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 20,
                    lEndPos = 149,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AcctAddress1",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 151,
                    lEndPos = 280,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AcctAddress2",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 282,
                    lEndPos = 411,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "AcctAddress3",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 413,
                    lEndPos = 542,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "AcctAddress4",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 544,
                    lEndPos = 673,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "AcctChart",
                    siType = 1,
                    lPrec = 16,
                    lBegPos = 675,
                    lEndPos = 692,
                    lMaxLen = 17
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "FirstPatientName",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 694,
                    lEndPos = 823,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "TrxPatientName",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 825,
                    lEndPos = 954,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PtTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 956,
                    lEndPos = 964,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PtCurrent",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 966,
                    lEndPos = 974,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Pt30",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 976,
                    lEndPos = 984,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Pt60",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 986,
                    lEndPos = 994,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Pt90",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 996,
                    lEndPos = 1004,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "InsCurrent",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1006,
                    lEndPos = 1014,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Ins30",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1016,
                    lEndPos = 1024,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Ins60",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1026,
                    lEndPos = 1034,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Ins90",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1036,
                    lEndPos = 1044,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "OpenBal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1046,
                    lEndPos = 1054,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "AmountDue",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1056,
                    lEndPos = 1064,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "PlanOpenBal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1066,
                    lEndPos = 1074,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "PlanDue",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1076,
                    lEndPos = 1084,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "NextFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1086,
                    lEndPos = 1094,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "NextFeeDate",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 1096,
                    lEndPos = 1197,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "Dunning",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 1199,
                    lEndPos = 1328,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "Policy1",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 1330,
                    lEndPos = 1338,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "Policy2",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 1340,
                    lEndPos = 1348,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "Policy3",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 1350,
                    lEndPos = 1358,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "PrintInsAR",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1360,
                    lEndPos = 1368,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "Pt120",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1370,
                    lEndPos = 1378,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "Ins120",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1380,
                    lEndPos = 1388,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "AcctPatId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 1390,
                    lEndPos = 1398,
                    lMaxLen = 8
                }
            };

            // The only index is the primary key over Id and StatemntId. Its lKeyLen of 20 is (8 +
            // 2) + (8 + 2), the same lMaxLen-plus-2 sum used for every key in these definitions.
            STMTJOB_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // szTableName repeats the name given in the header, so renaming the table
                    // means changing it here as well.
                    szTableName = "STMTJOB",
                    siIdxId = 1,
                    szName = "STMTJOB_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // Created last so that pColumn and pIndex receive the finished lists. lRecSize 1400 is
            // AcctPatId's lEndPos 1398 plus 2. lBufSize 1538 is set directly and is not derived
            // from the columns here. siPrimaryIdx 0 points at the lone entry of STMTJOB_idx.
            STMTJOB_tab = new stHdrOO4Otbl { szTableName = "STMTJOB", siNumCol = 33, lRecSize = 1400, lBufSize = 1538, pColumn = STMTJOB_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STMTJOB_idx };
        }
        #endregion
    };
}
