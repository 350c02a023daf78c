/*
 * Describes the TPLANOPT table as data: eight column records with type codes, precisions and byte
 * ranges, one unique primary index on column 1, and a header that joins them. The constructor
 * builds the columns, then the index, then the header that references both, and GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;  // stHdrOO4Otbl

namespace DbUpgradeUtils.dbCheck704
{
	public class TPLANOPT
	{
		public List<stHdrOO4Ocol> TPLANOPT_col 
		{ 
			get; 
			set;
		}
		public List<stHdrOO4Oindex> TPLANOPT_idx
		{ 
			get; 
			set;
		}
		public stHdrOO4Otbl TPLANOPT_tab 
		{ 
			get; 
			set;
		}
		public stHdrOO4Otbl GetTableDefn()
		{
			return TPLANOPT_tab;
		}

		public TPLANOPT()
		{
			// Each column starts two bytes after the previous lEndPos, and lEndPos = lBegPos +
			// lMaxLen, so PGroup starts at 22 + 2 = 24 and ends at 24 + 7 = 31.
			TPLANOPT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol() { siColId = 1, szName = "TPlanOpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "NeedsConsultant", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2 },
				new stHdrOO4Ocol() { siColId = 4, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 24, lEndPos = 31, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 5, szName = "PrintNeedsApp", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 6, szName = "PtAcceptNeedsApp", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 7, szName = "DiagPathDisplay", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 8, szName = "SelectExistingPrb", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
			};

			TPLANOPT_idx = new List<stHdrOO4Oindex>();
			TPLANOPT_idx.Add(new stHdrOO4Oindex { szTableName = "TPLANOPT", siIdxId = 1, szName = "TPLANOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, } });
			// siNumCol 8 and siNumIdx 1 match the list counts, and lRecSize 73 is the last
			// lEndPos, 71, plus 2.
			TPLANOPT_tab = new stHdrOO4Otbl { szTableName = "TPLANOPT", siNumCol = 8, lRecSize = 73, lBufSize = 106, pColumn = TPLANOPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TPLANOPT_idx };
		}

	}
}
