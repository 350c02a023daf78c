/*
 * Builds the fixed layout of the TJFTYPE table: three columns, a single-column primary index, and
 * the table record returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class TJFTYPE
    {
        public List<stHdrOO4Ocol> TJFTYPE_col{get;set;}
        public List<stHdrOO4Oindex> TJFTYPE_idx{get;set;}
        public stHdrOO4Otbl TJFTYPE_tab{get;set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFTYPE_tab;
        }

        public TJFTYPE()
        {
			// For the character columns, lMaxLen is lPrec plus one (255 gives 256, and 60 gives
			// 61). The INT32 column takes 8 bytes whatever its lPrec.
			TJFTYPE_col = new List<stHdrOO4Ocol>
			{
			// { siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen }
				new stHdrOO4Ocol
				{ siColId = 1, szName = "Type", siType = 2 /* FLD_INT32 */, 
					lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 2, szName = "Description", siType = 1 /* FLD_CHAR */, 
					lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
				new stHdrOO4Ocol
				{ siColId = 3, szName = "ShortDesp", siType = 1 /* FLD_CHAR */, 
					lPrec = 60, lBegPos = 268, lEndPos = 329, lMaxLen = 61 }

			};

			// The one key column has lMaxLen 8, and adding two gives lKeyLen 10.
			TJFTYPE_idx = new List<stHdrOO4Oindex>
			{
				// {	szTableName,siIdxId,szName,siPrimary,siUnique,siFldsInKey,lKeyLen,siColIdxIp }
				new stHdrOO4Oindex { szTableName = "TJFTYPE", siIdxId = 1, szName = "TJFTYPE_PRIMARY", 
					siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, 
					siColIdxId = new short[]{ 1 }}

			};
			
			// The record refers to the two lists built above, so it has to come after them.
			// lRecSize 331 is ShortDesp's lEndPos 329 plus two.
			TJFTYPE_tab = new stHdrOO4Otbl 
			{
				szTableName	= "TJFTYPE", siNumCol = 3, lRecSize = 331, lBufSize = 334,
				pColumn = TJFTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJFTYPE_idx
			};		
        }		
    }
}
