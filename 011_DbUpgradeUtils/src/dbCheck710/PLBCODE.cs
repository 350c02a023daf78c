/*
 * Describes the two-column PLBCODE table and its single unique primary index on Code. The
 * constructor builds the columns, then the index, then the header that refers to them, and
 * GetTableDefn returns that header.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710
{
	using System.Collections.Generic;
	
using DbUpgradeUtils.dbCheckShared;


    public class PLBCODE
    {
        public List<stHdrOO4Ocol > PLBCODE_col { get; set; }
		public List<stHdrOO4Oindex > PLBCODE_idx { get; set; }
		public stHdrOO4Otbl PLBCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn () { return PLBCODE_tab; }
        
        
		public PLBCODE ()
		{
			PLBCODE_col = new List<stHdrOO4Ocol >() 
			{
				new stHdrOO4Ocol () { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol () { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
			};
			PLBCODE_idx = new List<stHdrOO4Oindex >() 
			{
				new stHdrOO4Oindex () { szTableName = "PLBCODE", siIdxId = 1, szName = "PLBCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short [1] { 1 } },
			};
			// lRecSize 42 is Description's lEndPos 40 plus two, and the index's lKeyLen 9 is
			// Code's lMaxLen 7 plus two.
			PLBCODE_tab = new stHdrOO4Otbl () { szTableName = "PLBCODE", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = PLBCODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PLBCODE_idx };

		}
    }   // public class PLBCODE
}  // namespace DbUpgradeUtils.dbCheck710
