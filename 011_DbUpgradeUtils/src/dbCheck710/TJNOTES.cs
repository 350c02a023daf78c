/*
 * Builds the fixed layout of the TJNOTES table: four columns, a primary index on the first three,
 * and the table record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class TJNOTES
    {
        public List<stHdrOO4Ocol> TJNOTES_col{get;set;}
        public List<stHdrOO4Oindex> TJNOTES_idx{get;set;}
        public stHdrOO4Otbl TJNOTES_tab{get;set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJNOTES_tab;
        }

        public TJNOTES()
        {
			// The three 8-byte columns sit at 0, 10 and 20, two bytes apart. Notes takes its lPrec
			// 48 plus one, which is 49 bytes, from 30 to 79.
			TJNOTES_col = new List<stHdrOO4Ocol>
			{
			// { siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen }
				new stHdrOO4Ocol
				{ siColId = 1, szName = "TrojanId", siType = 96 /* FLD_OPAYER */, 
					lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 2, szName = "Type", siType = 2 /* FLD_INT32 */, 
					lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 3, szName = "Sequence", siType = 2 /* FLD_INT32 */, 
					lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol
				{ siColId = 4, szName = "Notes", siType = 1 /* FLD_CHAR */, 
					lPrec = 48, lBegPos = 30, lEndPos = 79, lMaxLen = 49 }

			};

			// The three 8-byte key columns, each plus two, give lKeyLen 30.
			TJNOTES_idx = new List<stHdrOO4Oindex>
			{
				// {	szTableName,siIdxId,szName,siPrimary,siUnique,siFldsInKey,lKeyLen,siColIdxIp }
				new stHdrOO4Oindex { szTableName = "TJNOTES", siIdxId = 1, szName = "TJNOTES_PRIMARY", 
					siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, 
					siColIdxId = new short[]{ 1, 2, 3 }}

			};
			
			// lRecSize 81 is Notes' lEndPos 79 plus two, and siPrimaryIdx 0 points at the only
			// index.
			TJNOTES_tab = new stHdrOO4Otbl 
			{
				szTableName	= "TJNOTES", siNumCol = 4, lRecSize = 81, lBufSize = 94,
				pColumn = TJNOTES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJNOTES_idx
			};		
        }		
    }
}
