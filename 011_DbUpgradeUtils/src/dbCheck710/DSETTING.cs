/*
 * Defines the DSETTING table layout: three columns, a two-column primary key and a header linking
 * them, all created by the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DSETTING
    {

        #region no need to change when new fields added
        public List<stHdrOO4Ocol> DSETTING_col { get; set; }
		public List<stHdrOO4Oindex> DSETTING_idx { get; set; }
		public stHdrOO4Otbl DSETTING_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
            return DSETTING_tab;
		}
		#endregion no need to change when new fields added

		#region MAINTAIN IS EXCEL spreadsheet
		public DSETTING()
		{
			// Key is 255 + 1 = 256 wide and starts at 8 + 2 = 10. Value starts at 266 + 2 = 268
			// and is 4001 wide.
			DSETTING_col = new List<stHdrOO4Ocol>
            {
			new stHdrOO4Ocol() { siColId= 1, szName = "User", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 2, szName = "Key", siType= 1, lPrec= 255, lBegPos= 10, lEndPos= 266, lMaxLen= 256 },
			new stHdrOO4Ocol() { siColId= 3, szName = "Value", siType= 1, lPrec= 4000, lBegPos= 268, lEndPos= 4269, lMaxLen= 4001 },
			};

            List<stHdrOO4Oindex> locIdx = new List<stHdrOO4Oindex>();
    	    // Composite key over User and Key: (8 + 2) + (256 + 2) = 268. siFldsInKey has to match
    	    // the two entries in siColIdxId.
    	    locIdx.Add(new stHdrOO4Oindex() { szTableName = "DSETTING", siIdxId = 1, szName = "DSETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new short[] { 1,2 }});
            DSETTING_idx = locIdx;

			// lRecSize is Value's end plus 2: 4269 + 2 = 4271.
			DSETTING_tab = new stHdrOO4Otbl() { szTableName = "DSETTING", siNumCol= 3, lRecSize= 4271, lBufSize= 4274, pColumn= DSETTING_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= DSETTING_idx };
		}
		#endregion MAINTAIN IS EXCEL spreadsheet
	}
}
