using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Expected layout of HOLDTIME, with a unique primary key on HoldTime.
    /// </summary>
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

			// Description and DisplayDesc are type 1 with lPrec 30, so each takes 31 bytes. Later
			// positions shift by that width plus the 2-byte gap.
			HOLDTIME_col  = new List<stHdrOO4Ocol>{
				 new stHdrOO4Ocol() { siColId = (int)1, szName = "HoldTime",lPrec = (long)10,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)2, szName = "Description",lPrec = (long)30,lBegPos = (long)10,lEndPos = (long)41,lMaxLen = (long)31,siType = (int)1 }, 
				 new stHdrOO4Ocol() { siColId = (int)3, szName = "DisplayDesc",lPrec = (long)30,lBegPos = (long)43,lEndPos = (long)74,lMaxLen = (long)31,siType = (int)1 }, 
				 new stHdrOO4Ocol() { siColId = (int)4, szName = "Color",lPrec = (long)10,lBegPos = (long)76,lEndPos = (long)84,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)5, szName = "ReleaseDays",lPrec = (long)5,lBegPos = (long)86,lEndPos = (long)94,lMaxLen = (long)8,siType = (int)2 }, 
				 new stHdrOO4Ocol() { siColId = (int)6, szName = "ReleaseTime",lPrec = (long)10,lBegPos = (long)96,lEndPos = (long)104,lMaxLen = (long)8,siType = (int)2 }}; 

			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

					// The key is column 1, HoldTime, one column with lKeyLen 10.
					indexes.Add(new stHdrOO4Oindex() { szTableName = "HOLDTIME", siIdxId = (int)1,szName = "HOLDTIME_PRIMARY",siPrimary = (int)1,siUnique = (int)1,siFldsInKey = (int)1,lKeyLen = (long)10,siColIdxId = new short[] { (short)1 }}); 

			HOLDTIME_idx = indexes;

			// lRecSize is 104 + 2 = 106. siNumCol and siNumIdx must match the 6 columns and 1
			// index above.
			HOLDTIME_tab = new stHdrOO4Otbl {
				szTableName     = "HOLDTIME",
				siNumCol   = (int)6,
				lRecSize = (long)106,
				lBufSize = (long)130,
				pColumn = HOLDTIME_col,
				siNumIdx = (int)1,
				siPrimaryIdx = (int)0,
				pIndex = HOLDTIME_idx
				};
        }
    }
}
