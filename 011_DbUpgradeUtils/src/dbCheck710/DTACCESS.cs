/*
 * Defines the DTACCESS table layout: five 8-byte columns, one primary index over the first four,
 * and a header that references both lists. Everything is built in the constructor and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DTACCESS
    {

        #region no need to change when new fields added
        public List<stHdrOO4Ocol> DTACCESS_col { get; set; }
		public List<stHdrOO4Oindex> DTACCESS_idx { get; set; }
		public stHdrOO4Otbl DTACCESS_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
            return DTACCESS_tab;
		}
		#endregion no need to change when new fields added

		#region MAINTAIN IS EXCEL spreadsheet
		public DTACCESS()
		{
			// Every column here is type 2 and so 8 wide regardless of lPrec, which gives starts
			// spaced 10 apart: 0, 10, 20, 30, 40.
			DTACCESS_col = new List<stHdrOO4Ocol>
            {
			new stHdrOO4Ocol() { siColId= 1, szName = "DTType", siType= 2, lPrec= 5, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 2, szName = "DocTempl", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 3, szName = "SLevel", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 4, szName = "UserId", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 5, szName = "Access", siType= 2, lPrec= 5, lBegPos= 40, lEndPos= 48, lMaxLen= 8 },
			};

            List<stHdrOO4Oindex> locIdx = new List<stHdrOO4Oindex>();
    	    // Access is left out of the key. Four columns at 8 + 2 bytes each give lKeyLen 40, and
    	    // siFldsInKey equals the four entries in siColIdxId.
    	    locIdx.Add(new stHdrOO4Oindex() { szTableName = "DTACCESS", siIdxId = 1, szName = "DTACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 1,2,3,4 }});
            DTACCESS_idx = locIdx;

			// lRecSize is Access's end plus 2 (48 + 2 = 50), and siPrimaryIdx 0 points at the only
			// index.
			DTACCESS_tab = new stHdrOO4Otbl() { szTableName = "DTACCESS", siNumCol= 5, lRecSize= 50, lBufSize= 74, pColumn= DTACCESS_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= DTACCESS_idx };
		}
		#endregion MAINTAIN IS EXCEL spreadsheet
	}
}
