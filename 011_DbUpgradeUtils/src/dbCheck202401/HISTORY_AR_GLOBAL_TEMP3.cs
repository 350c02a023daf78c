using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Expected layout of HISTORY_AR_GLOBAL_TEMP3, which the upgrade check compares against an
    /// existing database. The column list, index list and table header are built once in the
    /// constructor and must agree with each other.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP3
    {
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP3_col {get;set;}
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP3_idx {get;set;}
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP3_tab {get;set;}

        /// <summary>
        /// Returns the same header object on every call, not a copy. Changes made through it show
        /// up for every caller holding this instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP3_tab;
        }
         /// <summary>
         /// The header is built last because it points at the column and index lists built above.
         /// Assigning new lists to the properties later does not update pColumn or pIndex.
         /// </summary>
         public HISTORY_AR_GLOBAL_TEMP3()
        {

			// Each column begins 2 bytes after the previous one ends, and lEndPos = lBegPos +
			// lMaxLen. For example, History takes 0..8 and HistoryType starts at 10. Types 2 and
			// 12 always take 8 bytes. Types 1 and 96 take lPrec + 1 bytes, for example Description
			// has lPrec 60 and lMaxLen 61. Inserting or resizing a column shifts every later
			// position and lRecSize.
			HISTORY_AR_GLOBAL_TEMP3_col  = new List<stHdrOO4Ocol>{
				 new stHdrOO4Ocol() { siColId = (int)1, szName = "History",lPrec = (long)10,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)2, szName = "HistoryType",lPrec = (long)5,lBegPos = (long)10,lEndPos = (long)18,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)3, szName = "OrigRecNo",lPrec = (long)10,lBegPos = (long)20,lEndPos = (long)28,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)4, szName = "Type",lPrec = (long)5,lBegPos = (long)30,lEndPos = (long)38,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)5, szName = "Id",lPrec = (long)10,lBegPos = (long)40,lEndPos = (long)48,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)6, szName = "Treatment",lPrec = (long)5,lBegPos = (long)50,lEndPos = (long)58,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)7, szName = "ModifiedDate",lPrec = (long)1,lBegPos = (long)60,lEndPos = (long)68,lMaxLen = (long)8,siType = (int)12 }, 
				 new stHdrOO4Ocol() { siColId = (int)8, szName = "TreatmentDate",lPrec = (long)1,lBegPos = (long)70,lEndPos = (long)78,lMaxLen = (long)8,siType = (int)12 }, 
				 new stHdrOO4Ocol() { siColId = (int)9, szName = "Producer",lPrec = (long)10,lBegPos = (long)80,lEndPos = (long)91,lMaxLen = (long)11,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)10, szName = "Procedure",lPrec = (long)7,lBegPos = (long)93,lEndPos = (long)101,lMaxLen = (long)8,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)11, szName = "Patient",lPrec = (long)10,lBegPos = (long)103,lEndPos = (long)111,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)12, szName = "Family",lPrec = (long)10,lBegPos = (long)113,lEndPos = (long)121,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)13, szName = "Code",lPrec = (long)6,lBegPos = (long)123,lEndPos = (long)130,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)14, szName = "Description",lPrec = (long)60,lBegPos = (long)132,lEndPos = (long)193,lMaxLen = (long)61,siType = (int)1 }, 
				 new stHdrOO4Ocol() { siColId = (int)15, szName = "Company1",lPrec = (long)6,lBegPos = (long)195,lEndPos = (long)202,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)16, szName = "ReportDepartment",lPrec = (long)6,lBegPos = (long)204,lEndPos = (long)211,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)17, szName = "ReportDiscipline",lPrec = (long)15,lBegPos = (long)213,lEndPos = (long)229,lMaxLen = (long)16,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)18, szName = "ReportProcedure",lPrec = (long)7,lBegPos = (long)231,lEndPos = (long)239,lMaxLen = (long)8,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)19, szName = "ReportPractice",lPrec = (long)5,lBegPos = (long)241,lEndPos = (long)249,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)20, szName = "ReportClaimDoctor",lPrec = (long)10,lBegPos = (long)251,lEndPos = (long)262,lMaxLen = (long)11,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)21, szName = "ReportLocation",lPrec = (long)6,lBegPos = (long)264,lEndPos = (long)271,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)22, szName = "ReportEntryUser",lPrec = (long)10,lBegPos = (long)273,lEndPos = (long)281,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)23, szName = "ReportAppUser",lPrec = (long)10,lBegPos = (long)283,lEndPos = (long)291,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)24, szName = "ReportCustom1",lPrec = (long)6,lBegPos = (long)293,lEndPos = (long)300,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)25, szName = "ReportCustom2",lPrec = (long)6,lBegPos = (long)302,lEndPos = (long)309,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)26, szName = "ReportProducer",lPrec = (long)10,lBegPos = (long)311,lEndPos = (long)322,lMaxLen = (long)11,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)27, szName = "ReportTypeCode",lPrec = (long)1,lBegPos = (long)324,lEndPos = (long)326,lMaxLen = (long)2,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)28, szName = "ReportPGroup",lPrec = (long)6,lBegPos = (long)328,lEndPos = (long)335,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)29, szName = "ReportYear",lPrec = (long)10,lBegPos = (long)337,lEndPos = (long)345,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)30, szName = "ReportCustomCode1",lPrec = (long)6,lBegPos = (long)347,lEndPos = (long)354,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)31, szName = "ReportCustomCode2",lPrec = (long)6,lBegPos = (long)356,lEndPos = (long)363,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)32, szName = "ReportCustomCode3",lPrec = (long)6,lBegPos = (long)365,lEndPos = (long)372,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)33, szName = "ReportCustomCode4",lPrec = (long)6,lBegPos = (long)374,lEndPos = (long)381,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)34, szName = "ReportCustomCode5",lPrec = (long)6,lBegPos = (long)383,lEndPos = (long)390,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)35, szName = "ReportCustomCode6",lPrec = (long)6,lBegPos = (long)392,lEndPos = (long)399,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)36, szName = "ReportCustomCode7",lPrec = (long)6,lBegPos = (long)401,lEndPos = (long)408,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)37, szName = "ReportCustomCode8",lPrec = (long)6,lBegPos = (long)410,lEndPos = (long)417,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)38, szName = "ReportCustomCode9",lPrec = (long)6,lBegPos = (long)419,lEndPos = (long)426,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)39, szName = "ReportCustomCode10",lPrec = (long)6,lBegPos = (long)428,lEndPos = (long)435,lMaxLen = (long)7,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)40, szName = "ReportGroupBy1",lPrec = (long)0,lBegPos = (long)437,lEndPos = (long)445,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)41, szName = "ReportGroupBy1Description",lPrec = (long)23,lBegPos = (long)447,lEndPos = (long)471,lMaxLen = (long)24,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)42, szName = "ReportGroupBy2",lPrec = (long)0,lBegPos = (long)473,lEndPos = (long)481,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)43, szName = "ReportGroupBy2Description",lPrec = (long)23,lBegPos = (long)483,lEndPos = (long)507,lMaxLen = (long)24,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)44, szName = "ReportFromDate",lPrec = (long)1,lBegPos = (long)509,lEndPos = (long)517,lMaxLen = (long)8,siType = (int)12 }, 
				 new stHdrOO4Ocol() { siColId = (int)45, szName = "ReportToDate",lPrec = (long)1,lBegPos = (long)519,lEndPos = (long)527,lMaxLen = (long)8,siType = (int)12 }, 
				 new stHdrOO4Ocol() { siColId = (int)46, szName = "ReportIsDetailed",lPrec = (long)0,lBegPos = (long)529,lEndPos = (long)537,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)47, szName = "ReportIncludeUnallocated",lPrec = (long)0,lBegPos = (long)539,lEndPos = (long)547,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)48, szName = "ReportHistoryTypeDescription",lPrec = (long)30,lBegPos = (long)549,lEndPos = (long)580,lMaxLen = (long)31,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)49, szName = "ReportOldTotal",lPrec = (long)0,lBegPos = (long)582,lEndPos = (long)590,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)50, szName = "ReportTotal",lPrec = (long)0,lBegPos = (long)592,lEndPos = (long)600,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)51, szName = "ReportTotalChange",lPrec = (long)0,lBegPos = (long)602,lEndPos = (long)610,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)52, szName = "ReportOldInsTotal",lPrec = (long)0,lBegPos = (long)612,lEndPos = (long)620,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)53, szName = "ReportInsTotal",lPrec = (long)0,lBegPos = (long)622,lEndPos = (long)630,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)54, szName = "ReportInsTotalChange",lPrec = (long)0,lBegPos = (long)632,lEndPos = (long)640,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)55, szName = "ReportOldPayed",lPrec = (long)0,lBegPos = (long)642,lEndPos = (long)650,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)56, szName = "ReportPayed",lPrec = (long)0,lBegPos = (long)652,lEndPos = (long)660,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)57, szName = "ReportPayedChange",lPrec = (long)0,lBegPos = (long)662,lEndPos = (long)670,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)58, szName = "ReportOldInsPayed",lPrec = (long)0,lBegPos = (long)672,lEndPos = (long)680,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)59, szName = "ReportInsPayed",lPrec = (long)0,lBegPos = (long)682,lEndPos = (long)690,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)60, szName = "ReportInsPayedChange",lPrec = (long)0,lBegPos = (long)692,lEndPos = (long)700,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)61, szName = "ReportOldPtAdj",lPrec = (long)0,lBegPos = (long)702,lEndPos = (long)710,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)62, szName = "ReportPtAdj",lPrec = (long)0,lBegPos = (long)712,lEndPos = (long)720,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)63, szName = "ReportPtAdjChange",lPrec = (long)0,lBegPos = (long)722,lEndPos = (long)730,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)64, szName = "ReportOldInsAdj",lPrec = (long)0,lBegPos = (long)732,lEndPos = (long)740,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)65, szName = "ReportInsAdj",lPrec = (long)0,lBegPos = (long)742,lEndPos = (long)750,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)66, szName = "ReportInsAdjChange",lPrec = (long)0,lBegPos = (long)752,lEndPos = (long)760,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)67, szName = "ReportOldInsTransfer",lPrec = (long)0,lBegPos = (long)762,lEndPos = (long)770,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)68, szName = "ReportInsTransfer",lPrec = (long)0,lBegPos = (long)772,lEndPos = (long)780,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)69, szName = "ReportInsTransferChange",lPrec = (long)0,lBegPos = (long)782,lEndPos = (long)790,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)70, szName = "PreviousHistory",lPrec = (long)10,lBegPos = (long)792,lEndPos = (long)800,lMaxLen = (long)8,siType = (int)2 }}; 

			// siColIdxId holds siColId values (1-based), not list positions.
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

					// lKeyLen is 10 per key column here: one column gives 10, and three columns
					// give 30.
					indexes.Add(new stHdrOO4Oindex() { szTableName = "HISTORY_AR_GLOBAL_TEMP3", siIdxId = (int)1,szName = "HISTORY_AR_GLOBAL_TEMP3_IDX1",siPrimary = (int)0,siUnique = (int)0,siFldsInKey = (int)1,lKeyLen = (long)10,siColIdxId = new short[] { (short)1 }}); 
					// Key order is OrigRecNo, HistoryType, Type (columns 3, 2, 4), which is not
					// the column order. The listed order is what gets compared, so keep it.
					// siFldsInKey must equal the array length.
					indexes.Add(new stHdrOO4Oindex() { szTableName = "HISTORY_AR_GLOBAL_TEMP3", siIdxId = (int)2,szName = "HISTORY_AR_GLOBAL_TEMP3_IDX2",siPrimary = (int)0,siUnique = (int)0,siFldsInKey = (int)3,lKeyLen = (long)30,siColIdxId = new short[] { (short)3,(short)2,(short)4 }}); 

			HISTORY_AR_GLOBAL_TEMP3_idx = indexes;

			// siNumCol must equal the 70 entries above, and siNumIdx the 2 indexes. lRecSize is
			// the last end position plus the 2-byte gap: 800 + 2 = 802. Neither index is flagged
			// primary, yet siPrimaryIdx is still 0, so this value alone does not show that a
			// primary key exists.
			HISTORY_AR_GLOBAL_TEMP3_tab = new stHdrOO4Otbl {
				szTableName     = "HISTORY_AR_GLOBAL_TEMP3",
				siNumCol   = (int)70,
				lRecSize = (long)802,
				lBufSize = (long)1098,
				pColumn = HISTORY_AR_GLOBAL_TEMP3_col,
				siNumIdx = (int)2,
				siPrimaryIdx = (int)0,
				pIndex = HISTORY_AR_GLOBAL_TEMP3_idx
				};
        }
    }
}
