/*
 * Builds the description of the HIT_PQRI_LOG table: 19 column descriptors, one unique primary
 * index on Id, and a header that links both lists and is returned by GetTableDefn. The constructor
 * creates the columns, then the index list, then the header that refers to both. All values are
 * literals, so positions, counts and sizes must be kept consistent by hand when a column is added
 * or changed.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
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

			// The layout rule is lEndPos = lBegPos + lMaxLen, with the next column two bytes
			// later. siType 96 columns take lPrec + 1 bytes; for example, RegistryName has lPrec
			// 100 and spans 66 to 167, so RegistryId starts at 169. siType 2 and 12 columns take 8
			// bytes, and Id, the last column, spans 297 to 305.
			HIT_PQRI_LOG_col  = new List<stHdrOO4Ocol>{
				 new stHdrOO4Ocol() { siColId = 1, szName = "IsTest",lPrec = 5,lBegPos = 0,lEndPos = 8,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 2, szName = "Provider",lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 3, szName = "MeasureName",lPrec = 30,lBegPos = 23,lEndPos = 54,lMaxLen = 31,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 4, szName = "LogDateTime",lPrec = 1,lBegPos = 56,lEndPos = 64,lMaxLen = 8,siType = 12 }, 
				 new stHdrOO4Ocol() { siColId = 5, szName = "RegistryName",lPrec = 100,lBegPos = 66,lEndPos = 167,lMaxLen = 101,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 6, szName = "RegistryId",lPrec = 9,lBegPos = 169,lEndPos = 179,lMaxLen = 10,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 7, szName = "SubmissionMethod",lPrec = 1,lBegPos = 181,lEndPos = 183,lMaxLen = 2,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 8, szName = "NPI",lPrec = 10,lBegPos = 185,lEndPos = 196,lMaxLen = 11,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 9, szName = "TIN",lPrec = 9,lBegPos = 198,lEndPos = 208,lMaxLen = 10,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 10, szName = "EncounterFromDate",lPrec = 1,lBegPos = 210,lEndPos = 218,lMaxLen = 8,siType = 12 }, 
				 new stHdrOO4Ocol() { siColId = 11, szName = "EncounterToDate",lPrec = 1,lBegPos = 220,lEndPos = 228,lMaxLen = 8,siType = 12 }, 
				 new stHdrOO4Ocol() { siColId = 12, szName = "PQRIMeasureNo",lPrec = 4,lBegPos = 230,lEndPos = 235,lMaxLen = 5,siType = 96 }, 
				 new stHdrOO4Ocol() { siColId = 13, szName = "EligibleInstances",lPrec = 10,lBegPos = 237,lEndPos = 245,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 14, szName = "MetInstances",lPrec = 10,lBegPos = 247,lEndPos = 255,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 15, szName = "ExcludedInstances",lPrec = 10,lBegPos = 257,lEndPos = 265,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 16, szName = "NotMetInstances",lPrec = 10,lBegPos = 267,lEndPos = 275,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 17, szName = "Submit",lPrec = 5,lBegPos = 277,lEndPos = 285,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 18, szName = "SubmitFileResult",lPrec = 5,lBegPos = 287,lEndPos = 295,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 19, szName = "Id",lPrec = 10,lBegPos = 297,lEndPos = 305,lMaxLen = 8,siType = 2 }}; 

			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

					// Primary, unique index on Id (siColId 19), which is the last column. The key
					// column is named by siColId, not by list position, and lKeyLen 10 is Id's 8
					// bytes plus the 2-byte gap.
					indexes.Add(new stHdrOO4Oindex() { szTableName = "HIT_PQRI_LOG", siIdxId = 1,szName = "HIT_PQRI_LOG_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 19 }}); 

			HIT_PQRI_LOG_idx = indexes;

			// lRecSize 307 is Id's lEndPos, 305, plus 2, and lBufSize 370 is a separate literal.
			// siPrimaryIdx is 0, and the primary index is the first and only entry in pIndex.
			HIT_PQRI_LOG_tab = new stHdrOO4Otbl {
				szTableName     = "HIT_PQRI_LOG",
				siNumCol   = 19,
				lRecSize = 307,
				lBufSize = 370,
				pColumn = HIT_PQRI_LOG_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = HIT_PQRI_LOG_idx
				};
        }
    }
}
