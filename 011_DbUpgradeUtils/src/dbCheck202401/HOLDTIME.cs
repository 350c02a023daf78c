/*
 * Builds the description of the HOLDTIME table: six column descriptors, a unique primary index on
 * the HoldTime column, and a header that links them. GetTableDefn returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class HOLDTIME
    {
        public List<stHdrOO4Ocol> HOLDTIME_col {get;set;}
        public List<stHdrOO4Oindex> HOLDTIME_idx {get;set;}
        public stHdrOO4Otbl HOLDTIME_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return HOLDTIME_tab;
        }
         public HOLDTIME()
        {

			// Description and DisplayDesc are siType 1 columns taking lPrec + 1 = 31 bytes each,
			// at 10 to 41 and 43 to 74. The siType 2 columns take 8 bytes, and each column starts
			// 2 bytes after the previous lEndPos.
			HOLDTIME_col  = new List<stHdrOO4Ocol>{
				 new stHdrOO4Ocol() { siColId = 1, szName = "HoldTime",lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 2, szName = "Description",lPrec = 30,lBegPos = 10,lEndPos = 41,lMaxLen = 31,siType = 1 }, 
				 new stHdrOO4Ocol() { siColId = 3, szName = "DisplayDesc",lPrec = 30,lBegPos = 43,lEndPos = 74,lMaxLen = 31,siType = 1 }, 
				 new stHdrOO4Ocol() { siColId = 4, szName = "Color",lPrec = 10,lBegPos = 76,lEndPos = 84,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 5, szName = "ReleaseDays",lPrec = 5,lBegPos = 86,lEndPos = 94,lMaxLen = 8,siType = 2 }, 
				 new stHdrOO4Ocol() { siColId = 6, szName = "ReleaseTime",lPrec = 10,lBegPos = 96,lEndPos = 104,lMaxLen = 8,siType = 2 }}; 

			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

					// lKeyLen 10 is HoldTime's 8 bytes plus the 2-byte gap, and siColIdxId names
					// it by siColId 1.
					indexes.Add(new stHdrOO4Oindex() { szTableName = "HOLDTIME", siIdxId = 1,szName = "HOLDTIME_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }}); 

			HOLDTIME_idx = indexes;

			// lRecSize 106 is ReleaseTime's lEndPos, 104, plus 2. siNumCol 6 and siNumIdx 1 repeat
			// the list counts by hand.
			HOLDTIME_tab = new stHdrOO4Otbl {
				szTableName     = "HOLDTIME",
				siNumCol   = 6,
				lRecSize = 106,
				lBufSize = 130,
				pColumn = HOLDTIME_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = HOLDTIME_idx
				};
        }
    }
}
