using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Expected layout of HIT_PQRI_LOG, keyed on its last column, Id.
    /// </summary>
    public class HIT_PQRI_LOG
    {
        public List<stHdrOO4Ocol> HIT_PQRI_LOG_col {get;set;}
        public List<stHdrOO4Oindex> HIT_PQRI_LOG_idx {get;set;}
        public stHdrOO4Otbl HIT_PQRI_LOG_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return HIT_PQRI_LOG_tab;
        }
         public HIT_PQRI_LOG()
        {

			// Same packing as the other tables: a 2-byte gap after each column, and lEndPos =
			// lBegPos + lMaxLen. Type 96 columns take lPrec + 1 bytes, for example RegistryName
			// has lPrec 100 and lMaxLen 101.
			HIT_PQRI_LOG_col  = new List<stHdrOO4Ocol>{
				 new stHdrOO4Ocol() { siColId = (int)1, szName = "IsTest",lPrec = (long)5,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)2, szName = "Provider",lPrec = (long)10,lBegPos = (long)10,lEndPos = (long)21,lMaxLen = (long)11,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)3, szName = "MeasureName",lPrec = (long)30,lBegPos = (long)23,lEndPos = (long)54,lMaxLen = (long)31,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)4, szName = "LogDateTime",lPrec = (long)1,lBegPos = (long)56,lEndPos = (long)64,lMaxLen = (long)8,siType = (int)12 }, 
				 new stHdrOO4Ocol() { siColId = (int)5, szName = "RegistryName",lPrec = (long)100,lBegPos = (long)66,lEndPos = (long)167,lMaxLen = (long)101,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)6, szName = "RegistryId",lPrec = (long)9,lBegPos = (long)169,lEndPos = (long)179,lMaxLen = (long)10,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)7, szName = "SubmissionMethod",lPrec = (long)1,lBegPos = (long)181,lEndPos = (long)183,lMaxLen = (long)2,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)8, szName = "NPI",lPrec = (long)10,lBegPos = (long)185,lEndPos = (long)196,lMaxLen = (long)11,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)9, szName = "TIN",lPrec = (long)9,lBegPos = (long)198,lEndPos = (long)208,lMaxLen = (long)10,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)10, szName = "EncounterFromDate",lPrec = (long)1,lBegPos = (long)210,lEndPos = (long)218,lMaxLen = (long)8,siType = (int)12 }, 
				 new stHdrOO4Ocol() { siColId = (int)11, szName = "EncounterToDate",lPrec = (long)1,lBegPos = (long)220,lEndPos = (long)228,lMaxLen = (long)8,siType = (int)12 }, 
				 new stHdrOO4Ocol() { siColId = (int)12, szName = "PQRIMeasureNo",lPrec = (long)4,lBegPos = (long)230,lEndPos = (long)235,lMaxLen = (long)5,siType = (int)96 }, 
				 new stHdrOO4Ocol() { siColId = (int)13, szName = "EligibleInstances",lPrec = (long)10,lBegPos = (long)237,lEndPos = (long)245,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)14, szName = "MetInstances",lPrec = (long)10,lBegPos = (long)247,lEndPos = (long)255,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)15, szName = "ExcludedInstances",lPrec = (long)10,lBegPos = (long)257,lEndPos = (long)265,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)16, szName = "NotMetInstances",lPrec = (long)10,lBegPos = (long)267,lEndPos = (long)275,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)17, szName = "Submit",lPrec = (long)5,lBegPos = (long)277,lEndPos = (long)285,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)18, szName = "SubmitFileResult",lPrec = (long)5,lBegPos = (long)287,lEndPos = (long)295,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)19, szName = "Id",lPrec = (long)10,lBegPos = (long)297,lEndPos = (long)305,lMaxLen = (long)8,siType = (int)2 }}; 

			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

					// Column 19 is Id, the last entry in the column list. Renumbering or
					// reordering columns means updating this key.
					indexes.Add(new stHdrOO4Oindex() { szTableName = "HIT_PQRI_LOG", siIdxId = (int)1,szName = "HIT_PQRI_LOG_PK",siPrimary = (int)1,siUnique = (int)1,siFldsInKey = (int)1,lKeyLen = (long)10,siColIdxId = new short[] { (short)19 }}); 

			HIT_PQRI_LOG_idx = indexes;

			// lRecSize is Id's end position plus the gap: 305 + 2 = 307. siPrimaryIdx 0 is the
			// list position of the only index, which is the one flagged primary and unique.
			HIT_PQRI_LOG_tab = new stHdrOO4Otbl {
				szTableName     = "HIT_PQRI_LOG",
				siNumCol   = (int)19,
				lRecSize = (long)307,
				lBufSize = (long)370,
				pColumn = HIT_PQRI_LOG_col,
				siNumIdx = (int)1,
				siPrimaryIdx = (int)0,
				pIndex = HIT_PQRI_LOG_idx
				};
        }
    }
}
