/*
 * Builds the fixed layout of the TJFSCHH table: seven columns with byte offsets, one primary index
 * over three of them, and a table record that holds both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class TJFSCHH
    {
        public List<stHdrOO4Ocol> TJFSCHH_col{get;set;}
        public List<stHdrOO4Oindex> TJFSCHH_idx{get;set;}
        public stHdrOO4Otbl TJFSCHH_tab{get;set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFSCHH_tab;
        }

        public TJFSCHH()
        {
			// Each column fills lMaxLen bytes from lBegPos to lEndPos, and the next column starts
			// two bytes on. For example, FeeCode runs from 10 to 16, so Amount starts at 18.
			TJFSCHH_col = new List<stHdrOO4Ocol>
			{
			// { siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen }
				new stHdrOO4Ocol
				{ siColId = 1, szName = "TrojanId", siType = 96 /* FLD_OPAYER */, 
					lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 2, szName = "FeeCode", siType = 1 /* FLD_CHAR */, 
					lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6 },
				new stHdrOO4Ocol
				{ siColId = 3, szName = "Amount", siType = 2 /* FLD_INT32 */, 
					lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 4, szName = "CovFlag", siType = 2 /* FLD_INT32 */, 
					lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 5, szName = "Category", siType = 96 /* FLD_OPAYER */, 
					lPrec = 1, lBegPos = 38, lEndPos = 40, lMaxLen = 2 },
				new stHdrOO4Ocol
				{ siColId = 6, szName = "Deleted", siType = 2 /* FLD_INT32 */, 
					lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 7, szName = "ExpiredDate", siType = 12 /* FLD_DATE */, 
					lPrec = 1, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }

			};

			// lKeyLen adds lMaxLen plus two for each key column: (8+2)+(6+2)+(8+2) = 28 for
			// columns 1, 2 and 7.
			TJFSCHH_idx = new List<stHdrOO4Oindex>
			{
				// {	szTableName,siIdxId,szName,siPrimary,siUnique,siFldsInKey,lKeyLen,siColIdxIp }
				new stHdrOO4Oindex { szTableName = "TJFSCHH", siIdxId = 1, szName = "TJFSCHH_PRIMARY", 
					siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, 
					siColIdxId = new short[]{ 1, 2, 7 }}

			};
			
			// This is built last because pColumn and pIndex take the lists made above. lRecSize 62
			// is the final lEndPos 60 plus two.
			TJFSCHH_tab = new stHdrOO4Otbl 
			{
				szTableName	= "TJFSCHH", siNumCol = 7, lRecSize = 62, lBufSize = 82,
				pColumn = TJFSCHH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJFSCHH_idx
			};		
        }		
    }
}
