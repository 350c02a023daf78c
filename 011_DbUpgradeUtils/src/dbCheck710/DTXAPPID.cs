/*
 * Defines the DTXAPPID table layout: five 8-byte columns, a two-column primary key and a header
 * holding both lists, all built by the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DTXAPPID
    {

        #region no need to change when new fields added
        public List<stHdrOO4Ocol> DTXAPPID_col { get; set; }
		public List<stHdrOO4Oindex> DTXAPPID_idx { get; set; }
		public stHdrOO4Otbl DTXAPPID_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
            return DTXAPPID_tab;
		}
		#endregion no need to change when new fields added

		#region MAINTAIN IS EXCEL spreadsheet
		public DTXAPPID()
		{
			// All columns are 8 wide and start 10 apart. ApproveDate is type 12 with lPrec 1 and
			// still takes 8 bytes.
			DTXAPPID_col = new List<stHdrOO4Ocol>
            {
			new stHdrOO4Ocol() { siColId= 1, szName = "Option", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 2, szName = "ConsultantId", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 3, szName = "ConsultantType", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 4, szName = "ApproveDate", siType= 12, lPrec= 1, lBegPos= 30, lEndPos= 38, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 5, szName = "Approved", siType= 2, lPrec= 5, lBegPos= 40, lEndPos= 48, lMaxLen= 8 },
			};

            List<stHdrOO4Oindex> locIdx = new List<stHdrOO4Oindex>();
    	    // The key uses columns 1 and 3 (Option and ConsultantType), skipping ConsultantId, so
    	    // siColIdxId is not a contiguous run. Its length is (8 + 2) * 2 = 20.
    	    locIdx.Add(new stHdrOO4Oindex() { szTableName = "DTXAPPID", siIdxId = 1, szName = "DTXAPPID_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1,3 }});
            DTXAPPID_idx = locIdx;

			// lRecSize is Approved's end plus 2 (48 + 2 = 50), and siPrimaryIdx 0 points at the
			// only index.
			DTXAPPID_tab = new stHdrOO4Otbl() { szTableName = "DTXAPPID", siNumCol= 5, lRecSize= 50, lBufSize= 74, pColumn= DTXAPPID_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= DTXAPPID_idx };
		}
		#endregion MAINTAIN IS EXCEL spreadsheet
	}
}
