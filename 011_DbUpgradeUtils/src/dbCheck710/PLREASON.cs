/*
 * Describes the PLREASON table: six columns mixing types 96, 1 and 2, one unique primary index on
 * Code, and a header that joins them. All of it is built in the constructor and returned by
 * GetTableDefn.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710
{
	using System.Collections.Generic;
	
using DbUpgradeUtils.dbCheckShared;


    public class PLREASON
    {
        public List<stHdrOO4Ocol > PLREASON_col { get; set; }
		public List<stHdrOO4Oindex > PLREASON_idx { get; set; }
		public stHdrOO4Otbl PLREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn () { return PLREASON_tab; }
        
        
		public PLREASON ()
		{
			// Width follows type. Type 96 and type 1 columns take lPrec plus one, so AdjustDB goes
			// from 6 to 7, while type 2 columns take 8 whatever their lPrec. Each column then
			// starts two bytes past the previous lEndPos, as AdjustType does at 42 after
			// Description ends at 40.
			PLREASON_col = new List<stHdrOO4Ocol >() 
			{
				new stHdrOO4Ocol () { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol () { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
				new stHdrOO4Ocol () { siColId = 3, szName = "AdjustType", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
				new stHdrOO4Ocol () { siColId = 4, szName = "AdjustDB", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
				new stHdrOO4Ocol () { siColId = 5, szName = "AdjustCR", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7 },
				new stHdrOO4Ocol () { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
			};
			PLREASON_idx = new List<stHdrOO4Oindex >() 
			{
				new stHdrOO4Oindex () { szTableName = "PLREASON", siIdxId = 1, szName = "PLREASON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short [1] { 1 } },
			};
			// lRecSize 80 is Inactive's lEndPos 78 plus two, and siPrimaryIdx 0 points at the one
			// entry in the index list.
			PLREASON_tab = new stHdrOO4Otbl () { szTableName = "PLREASON", siNumCol = 6, lRecSize = 80, lBufSize = 98, pColumn = PLREASON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PLREASON_idx };

		}
    }   // public class PLREASON
}  // namespace DbUpgradeUtils.dbCheck710
