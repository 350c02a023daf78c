/*
 * Builds an in-memory description of the HISTORY_AR_GLOBAL_TEMP3 table. The constructor fills a
 * list of 70 column descriptors and a list of two non-unique index descriptors, which refer to
 * those columns by siColId. It then builds a table header that links both lists and gives counts
 * and sizes, and GetTableDefn hands out that header. Nothing is read from or written to a database
 * here. Every value is a literal, so the header counts and sizes stay right only if they are
 * edited together with the lists.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Has three public, settable properties, and only the constructor fills them, so a new
    /// instance is complete as soon as it exists.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP3
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 70. The header's pColumn refers to this same
        /// list instance, so adding or removing an entry through either shows in both, but siNumCol
        /// and lRecSize do not change with it.
        /// </summary>
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP3_col {get;set;}
        /// <summary>
        /// Index descriptors. Each one repeats the table name in szTableName and picks its key
        /// columns by siColId, not by position in the column list.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP3_idx {get;set;}
        /// <summary>
        /// Table header returned by GetTableDefn. It is set once in the constructor, after the two
        /// lists exist.
        /// </summary>
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP3_tab {get;set;}

        /// <summary>
        /// Returns the header property as it stands. The column and index lists are not copied, so
        /// a caller sees the same lists this object owns, and if the property has been set to null
        /// the result is null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP3_tab;
        }
         /// <summary>
         /// The columns must be built before the header, because pColumn stores whatever list the
         /// property holds at that moment; built the other way round, it would keep null. The same
         /// holds for the index list and pIndex.
         /// </summary>
         public HISTORY_AR_GLOBAL_TEMP3()
        {

			// Each column takes lMaxLen bytes from lBegPos, so lEndPos = lBegPos + lMaxLen, and
			// the next column starts two bytes later. For example, Producer begins at 80 with
			// lMaxLen 11, ends at 91, and Procedure begins at 93. In this table, siType 2 and 12
			// columns take 8 bytes, while siType 96 and 1 columns take lPrec + 1 bytes, such as
			// Description with lPrec 60 and lMaxLen 61. Inserting a column means shifting every
			// later lBegPos and lEndPos.
			HISTORY_AR_GLOBAL_TEMP3_col  = new List<stHdrOO4Ocol>{
				 new stHdrOO4Ocol() { siColId = 1, szName = "History",lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 2, szName = "HistoryType",lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 3, szName = "OrigRecNo",lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 4, szName = "Type",lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 5, szName = "Id",lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 6, szName = "Treatment",lPrec = 5,lBegPos = 50,lEndPos = 58,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 7, szName = "ModifiedDate",lPrec = 1,lBegPos = 60,lEndPos = 68,lMaxLen = 8,siType = 12 }, 
				 new stHdrOO4Ocol() { siColId = 8, szName = "TreatmentDate",lPrec = 1,lBegPos = 70,lEndPos = 78,lMaxLen = 8,siType = 12 }, 
				 new stHdrOO4Ocol() { siColId = 9, szName = "Producer",lPrec = 10,lBegPos = 80,lEndPos = 91,lMaxLen = 11,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 10, szName = "Procedure",lPrec = 7,lBegPos = 93,lEndPos = 101,lMaxLen = 8,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 11, szName = "Patient",lPrec = 10,lBegPos = 103,lEndPos = 111,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 12, szName = "Family",lPrec = 10,lBegPos = 113,lEndPos = 121,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 13, szName = "Code",lPrec = 6,lBegPos = 123,lEndPos = 130,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 14, szName = "Description",lPrec = 60,lBegPos = 132,lEndPos = 193,lMaxLen = 61,siType = 1 }, 
				 new stHdrOO4Ocol() { siColId = 15, szName = "Company1",lPrec = 6,lBegPos = 195,lEndPos = 202,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 16, szName = "ReportDepartment",lPrec = 6,lBegPos = 204,lEndPos = 211,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 17, szName = "ReportDiscipline",lPrec = 15,lBegPos = 213,lEndPos = 229,lMaxLen = 16,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 18, szName = "ReportProcedure",lPrec = 7,lBegPos = 231,lEndPos = 239,lMaxLen = 8,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 19, szName = "ReportPractice",lPrec = 5,lBegPos = 241,lEndPos = 249,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 20, szName = "ReportClaimDoctor",lPrec = 10,lBegPos = 251,lEndPos = 262,lMaxLen = 11,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 21, szName = "ReportLocation",lPrec = 6,lBegPos = 264,lEndPos = 271,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 22, szName = "ReportEntryUser",lPrec = 10,lBegPos = 273,lEndPos = 281,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 23, szName = "ReportAppUser",lPrec = 10,lBegPos = 283,lEndPos = 291,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 24, szName = "ReportCustom1",lPrec = 6,lBegPos = 293,lEndPos = 300,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 25, szName = "ReportCustom2",lPrec = 6,lBegPos = 302,lEndPos = 309,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 26, szName = "ReportProducer",lPrec = 10,lBegPos = 311,lEndPos = 322,lMaxLen = 11,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 27, szName = "ReportTypeCode",lPrec = 1,lBegPos = 324,lEndPos = 326,lMaxLen = 2,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 28, szName = "ReportPGroup",lPrec = 6,lBegPos = 328,lEndPos = 335,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 29, szName = "ReportYear",lPrec = 10,lBegPos = 337,lEndPos = 345,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 30, szName = "ReportCustomCode1",lPrec = 6,lBegPos = 347,lEndPos = 354,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 31, szName = "ReportCustomCode2",lPrec = 6,lBegPos = 356,lEndPos = 363,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 32, szName = "ReportCustomCode3",lPrec = 6,lBegPos = 365,lEndPos = 372,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 33, szName = "ReportCustomCode4",lPrec = 6,lBegPos = 374,lEndPos = 381,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 34, szName = "ReportCustomCode5",lPrec = 6,lBegPos = 383,lEndPos = 390,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 35, szName = "ReportCustomCode6",lPrec = 6,lBegPos = 392,lEndPos = 399,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 36, szName = "ReportCustomCode7",lPrec = 6,lBegPos = 401,lEndPos = 408,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 37, szName = "ReportCustomCode8",lPrec = 6,lBegPos = 410,lEndPos = 417,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 38, szName = "ReportCustomCode9",lPrec = 6,lBegPos = 419,lEndPos = 426,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 39, szName = "ReportCustomCode10",lPrec = 6,lBegPos = 428,lEndPos = 435,lMaxLen = 7,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 40, szName = "ReportGroupBy1",lPrec = 0,lBegPos = 437,lEndPos = 445,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 41, szName = "ReportGroupBy1Description",lPrec = 23,lBegPos = 447,lEndPos = 471,lMaxLen = 24,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 42, szName = "ReportGroupBy2",lPrec = 0,lBegPos = 473,lEndPos = 481,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 43, szName = "ReportGroupBy2Description",lPrec = 23,lBegPos = 483,lEndPos = 507,lMaxLen = 24,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 44, szName = "ReportFromDate",lPrec = 1,lBegPos = 509,lEndPos = 517,lMaxLen = 8,siType = 12 }, 
				 new stHdrOO4Ocol() { siColId = 45, szName = "ReportToDate",lPrec = 1,lBegPos = 519,lEndPos = 527,lMaxLen = 8,siType = 12 }, 
				 new stHdrOO4Ocol() { siColId = 46, szName = "ReportIsDetailed",lPrec = 0,lBegPos = 529,lEndPos = 537,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 47, szName = "ReportIncludeUnallocated",lPrec = 0,lBegPos = 539,lEndPos = 547,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 48, szName = "ReportHistoryTypeDescription",lPrec = 30,lBegPos = 549,lEndPos = 580,lMaxLen = 31,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 49, szName = "ReportOldTotal",lPrec = 0,lBegPos = 582,lEndPos = 590,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 50, szName = "ReportTotal",lPrec = 0,lBegPos = 592,lEndPos = 600,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 51, szName = "ReportTotalChange",lPrec = 0,lBegPos = 602,lEndPos = 610,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 52, szName = "ReportOldInsTotal",lPrec = 0,lBegPos = 612,lEndPos = 620,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 53, szName = "ReportInsTotal",lPrec = 0,lBegPos = 622,lEndPos = 630,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 54, szName = "ReportInsTotalChange",lPrec = 0,lBegPos = 632,lEndPos = 640,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 55, szName = "ReportOldPayed",lPrec = 0,lBegPos = 642,lEndPos = 650,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 56, szName = "ReportPayed",lPrec = 0,lBegPos = 652,lEndPos = 660,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 57, szName = "ReportPayedChange",lPrec = 0,lBegPos = 662,lEndPos = 670,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 58, szName = "ReportOldInsPayed",lPrec = 0,lBegPos = 672,lEndPos = 680,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 59, szName = "ReportInsPayed",lPrec = 0,lBegPos = 682,lEndPos = 690,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 60, szName = "ReportInsPayedChange",lPrec = 0,lBegPos = 692,lEndPos = 700,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 61, szName = "ReportOldPtAdj",lPrec = 0,lBegPos = 702,lEndPos = 710,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 62, szName = "ReportPtAdj",lPrec = 0,lBegPos = 712,lEndPos = 720,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 63, szName = "ReportPtAdjChange",lPrec = 0,lBegPos = 722,lEndPos = 730,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 64, szName = "ReportOldInsAdj",lPrec = 0,lBegPos = 732,lEndPos = 740,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 65, szName = "ReportInsAdj",lPrec = 0,lBegPos = 742,lEndPos = 750,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 66, szName = "ReportInsAdjChange",lPrec = 0,lBegPos = 752,lEndPos = 760,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 67, szName = "ReportOldInsTransfer",lPrec = 0,lBegPos = 762,lEndPos = 770,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 68, szName = "ReportInsTransfer",lPrec = 0,lBegPos = 772,lEndPos = 780,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 69, szName = "ReportInsTransferChange",lPrec = 0,lBegPos = 782,lEndPos = 790,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 70, szName = "PreviousHistory",lPrec = 10,lBegPos = 792,lEndPos = 800,lMaxLen = 8,siType = 2 }}; 

			// Collects the index descriptors, and siIdxId numbers them from 1 in the order they
			// are added.
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

					// Single-column index on History (siColId 1). Its lKeyLen of 10 is that
					// column's 8 bytes plus the 2-byte gap after it in the record, and siFldsInKey
					// matches the length of siColIdxId.
					indexes.Add(new stHdrOO4Oindex() { szTableName = "HISTORY_AR_GLOBAL_TEMP3", siIdxId = 1,szName = "HISTORY_AR_GLOBAL_TEMP3_IDX1",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }}); 
					// Composite key listed as OrigRecNo (3), HistoryType (2), Type (4); the array
					// keeps that order rather than sorting by siColId. lKeyLen 30 follows the same
					// rule as the first index: three 8-byte columns at 10 bytes each. With
					// siUnique 0 on both indexes, these descriptors do not rule out duplicate
					// keys.
					indexes.Add(new stHdrOO4Oindex() { szTableName = "HISTORY_AR_GLOBAL_TEMP3", siIdxId = 2,szName = "HISTORY_AR_GLOBAL_TEMP3_IDX2",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 30,siColIdxId = new short[] { 3,2,4 }}); 

			HISTORY_AR_GLOBAL_TEMP3_idx = indexes;

			// siNumCol 70 and siNumIdx 2 repeat the list counts by hand. lRecSize 802 is the last
			// lEndPos, 800, plus the trailing 2-byte gap, while lBufSize 1098 is a separate
			// literal not computed from anything here. siPrimaryIdx is 0 even though no index has
			// siPrimary set, so that field alone does not show whether a primary key exists.
			HISTORY_AR_GLOBAL_TEMP3_tab = new stHdrOO4Otbl {
				szTableName     = "HISTORY_AR_GLOBAL_TEMP3",
				siNumCol   = 70,
				lRecSize = 802,
				lBufSize = 1098,
				pColumn = HISTORY_AR_GLOBAL_TEMP3_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = HISTORY_AR_GLOBAL_TEMP3_idx
				};
        }
    }
}
