/*
 * Describes the DRUGROUTECODE table in the same shape as its sibling table classes: five equally
 * sized columns, one primary index and a header referring to both lists, all built in the
 * constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DRUGROUTECODE
    {

        #region no need to change when new fields added
        public List<stHdrOO4Ocol> DRUGROUTECODE_col { get; set; }
		public List<stHdrOO4Oindex> DRUGROUTECODE_idx { get; set; }
		public stHdrOO4Otbl DRUGROUTECODE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
            return DRUGROUTECODE_tab;
		}
		#endregion no need to change when new fields added

		#region MAINTAIN IS EXCEL spreadsheet
		public DRUGROUTECODE()
		{
			// Every column is type 1 with lPrec 250, so each is 251 wide and each start moves on
			// by 251 + 2 = 253; Code, for example, runs from 253 to 504.
			DRUGROUTECODE_col = new List<stHdrOO4Ocol>
            {
			new stHdrOO4Ocol() { siColId= 1, szName = "RxNorm", siType= 1, lPrec= 250, lBegPos= 0, lEndPos= 251, lMaxLen= 251 },
			new stHdrOO4Ocol() { siColId= 2, szName = "Code", siType= 1, lPrec= 250, lBegPos= 253, lEndPos= 504, lMaxLen= 251 },
			new stHdrOO4Ocol() { siColId= 3, szName = "DisplayName", siType= 1, lPrec= 250, lBegPos= 506, lEndPos= 757, lMaxLen= 251 },
			new stHdrOO4Ocol() { siColId= 4, szName = "SystemCode", siType= 1, lPrec= 250, lBegPos= 759, lEndPos= 1010, lMaxLen= 251 },
			new stHdrOO4Ocol() { siColId= 5, szName = "CodeSystemName", siType= 1, lPrec= 250, lBegPos= 1012, lEndPos= 1263, lMaxLen= 251 },
			};

            List<stHdrOO4Oindex> locIdx = new List<stHdrOO4Oindex>();
    	    // The key covers RxNorm alone: 251 + 2 = 253.
    	    locIdx.Add(new stHdrOO4Oindex() { szTableName = "DRUGROUTECODE", siIdxId = 1, szName = "DRUGROUTECODE_PK_CT", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 253, siColIdxId = new short[] { 1 }});
            DRUGROUTECODE_idx = locIdx;

			// siPrimaryIdx is 0 because the only index sits first in the list. lRecSize is
			// CodeSystemName's end plus 2 (1263 + 2 = 1265).
			DRUGROUTECODE_tab = new stHdrOO4Otbl() { szTableName = "DRUGROUTECODE", siNumCol= 5, lRecSize= 1265, lBufSize= 1278, pColumn= DRUGROUTECODE_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= DRUGROUTECODE_idx };
		}
		#endregion MAINTAIN IS EXCEL spreadsheet
	}
}
