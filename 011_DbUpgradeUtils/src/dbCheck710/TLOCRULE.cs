/*
 * Builds the fixed layout of the TLOCRULE table: seven columns, a non-unique key on Clinic and
 * ProdType, a primary key on the first column, and the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class TLOCRULE
    {
        public List<stHdrOO4Ocol> TLOCRULE_col{get;set;}
        public List<stHdrOO4Oindex> TLOCRULE_idx{get;set;}
        public stHdrOO4Otbl TLOCRULE_tab{get;set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return TLOCRULE_tab;
        }

        public TLOCRULE()
        {
			// INT32 columns take 8 bytes whether lPrec is 5 or 10, while type-96 columns take
			// lPrec plus one. CustomLocation, with lPrec 6, runs from 44 to 51, so RuleNo starts
			// two bytes later at 53.
			TLOCRULE_col = new List<stHdrOO4Ocol>
			{
			// { siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen }
				new stHdrOO4Ocol
				{ siColId = 1, szName = "TLocRule", siType = 2 /* FLD_INT32 */, 
					lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 2, szName = "Clinic", siType = 2 /* FLD_INT32 */, 
					lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 3, szName = "ProdType", siType = 96 /* FLD_OPAYER */, 
					lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2 },
				new stHdrOO4Ocol
				{ siColId = 4, szName = "Year", siType = 2 /* FLD_INT32 */, 
					lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 5, szName = "Practice", siType = 2 /* FLD_INT32 */, 
					lPrec = 5, lBegPos = 34, lEndPos = 42, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 6, szName = "CustomLocation", siType = 96 /* FLD_OPAYER */, 
					lPrec = 6, lBegPos = 44, lEndPos = 51, lMaxLen = 7 },
				new stHdrOO4Ocol
				{ siColId = 7, szName = "RuleNo", siType = 2 /* FLD_INT32 */, 
					lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }

			};

			// The Clinic and ProdType key adds (8+2)+(2+2) for lKeyLen 14. The primary index comes
			// second in the list, which is why siPrimaryIdx below is 1 and not 0.
			TLOCRULE_idx = new List<stHdrOO4Oindex>
			{
				// {	szTableName,siIdxId,szName,siPrimary,siUnique,siFldsInKey,lKeyLen,siColIdxIp }
				new stHdrOO4Oindex { szTableName = "TLOCRULE", siIdxId = 1, szName = "TLOCRULE_CLINICPRODKEY", 
					siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 14, 
					siColIdxId = new short[]{ 2, 3 }},
				new stHdrOO4Oindex { szTableName = "TLOCRULE", siIdxId = 2, szName = "TLOCRULE_PRIMARY", 
					siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, 
					siColIdxId = new short[]{ 1 }}

			};
			
			// siNumIdx 2 matches the index list, and lRecSize 63 is RuleNo's lEndPos 61 plus two.
			TLOCRULE_tab = new stHdrOO4Otbl 
			{
				szTableName	= "TLOCRULE", siNumCol = 7, lRecSize = 63, lBufSize = 82,
				pColumn = TLOCRULE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TLOCRULE_idx
			};		
        }		
    }
}
