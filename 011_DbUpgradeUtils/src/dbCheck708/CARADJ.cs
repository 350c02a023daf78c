/*
 * Describes CARADJ with five columns and one unique primary index that spans three of them,
 * returned as a table record by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
	public class CARADJ
	{
		public List<stHdrOO4Ocol> CARADJ_col { get; set; }
		public List<stHdrOO4Oindex> CARADJ_idx { get; set; }
		public stHdrOO4Otbl CARADJ_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CARADJ_tab;
		}

		public CARADJ()

		{
			// The first three columns are siType 96 and each has lMaxLen equal to lPrec plus 1.
			// AdjType, the only siType 2 column, takes 8 bytes from 36 to 44.
			CARADJ_col = new()
			{
				new stHdrOO4Ocol { siColId = 1,szName = "CAReason",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
				new stHdrOO4Ocol { siColId = 2,szName = "Company",siType = 96,lPrec = 6,lBegPos = 9,lEndPos = 16,lMaxLen = 7},
				new stHdrOO4Ocol { siColId = 3,szName = "PayeeIdCode",siType = 96,lPrec = 15,lBegPos = 18,lEndPos = 34,lMaxLen = 16},
				new stHdrOO4Ocol { siColId = 4,szName = "AdjType",siType = 2,lPrec = 5,lBegPos = 36,lEndPos = 44,lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 5,szName = "AdjCode",siType = 96,lPrec = 6,lBegPos = 46,lEndPos = 53,lMaxLen = 7},
			};
			// The composite key covers CAReason, Company and PayeeIdCode. In these definitions
			// each siType 96 key part adds lMaxLen plus 2, so 9 + 9 + 18 gives lKeyLen 36.
			CARADJ_idx = new ()
			{
				new stHdrOO4Oindex(){szTableName = "CARADJ", siIdxId = 1, szName = "CARADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 36, siColIdxId = new short[] 
				{1, 2, 3},},
			};
			// lRecSize 55 is AdjCode's end, 53, plus 2.
			CARADJ_tab = new stHdrOO4Otbl
			{
				szTableName = "CARADJ",
				siNumCol = 5,
				lRecSize = 55,
				lBufSize = 70,
				pColumn = CARADJ_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CARADJ_idx,
			};
		
		}	
	}
}
