/*
 * Defines the DTEMPLAT table layout: three columns, a primary key on the first two, and a header
 * holding both lists, built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DTEMPLAT
    {

        #region no need to change when new fields added
        public List<stHdrOO4Ocol> DTEMPLAT_col { get; set; }
		public List<stHdrOO4Oindex> DTEMPLAT_idx { get; set; }
		public stHdrOO4Otbl DTEMPLAT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
            return DTEMPLAT_tab;
		}
		#endregion no need to change when new fields added

		#region MAINTAIN IS EXCEL spreadsheet
		public DTEMPLAT()
		{
			// Discipline and Template are type 96 with lPrec 6, so 7 wide. Year starts at 7 + 2 =
			// 9 and, being type 2, is 8 wide.
			DTEMPLAT_col = new List<stHdrOO4Ocol>
            {
			new stHdrOO4Ocol() { siColId= 1, szName = "Discipline", siType= 96, lPrec= 6, lBegPos= 0, lEndPos= 7, lMaxLen= 7 },
			new stHdrOO4Ocol() { siColId= 2, szName = "Year", siType= 2, lPrec= 10, lBegPos= 9, lEndPos= 17, lMaxLen= 8 },
			new stHdrOO4Ocol() { siColId= 3, szName = "Template", siType= 96, lPrec= 6, lBegPos= 19, lEndPos= 26, lMaxLen= 7 },
			};

            List<stHdrOO4Oindex> locIdx = new List<stHdrOO4Oindex>();
    	    // Key on Discipline and Year: (7 + 2) + (8 + 2) = 19. Template is not part of it.
    	    locIdx.Add(new stHdrOO4Oindex() { szTableName = "DTEMPLAT", siIdxId = 1, szName = "DTEMPLAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1,2 }});
            DTEMPLAT_idx = locIdx;

			// lRecSize is Template's end plus 2: 26 + 2 = 28.
			DTEMPLAT_tab = new stHdrOO4Otbl() { szTableName = "DTEMPLAT", siNumCol= 3, lRecSize= 28, lBufSize= 38, pColumn= DTEMPLAT_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= DTEMPLAT_idx };
		}
		#endregion MAINTAIN IS EXCEL spreadsheet
	}
}
