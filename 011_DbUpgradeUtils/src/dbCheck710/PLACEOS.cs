/*
 * Holds a fixed description of the PLACEOS table as plain data: four columns with their byte
 * positions in a record, one unique primary index on Code, and a table header that ties the two
 * lists together. The constructor fills all three properties, and GetTableDefn hands out the
 * header.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck710
{
	using System.Collections.Generic;
	
using DbUpgradeUtils.dbCheckShared;


    public class PLACEOS
    {
        public List<stHdrOO4Ocol > PLACEOS_col { get; set; }
		public List<stHdrOO4Oindex > PLACEOS_idx { get; set; }
		public stHdrOO4Otbl PLACEOS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn () { return PLACEOS_tab; }
        
        
		public PLACEOS ()
		{
			PLACEOS_col = new List<stHdrOO4Ocol >() 
			{
				new stHdrOO4Ocol () { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol () { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
				new stHdrOO4Ocol () { siColId = 3, szName = "HIPAACode", siType = 96, lPrec = 2, lBegPos = 42, lEndPos = 45, lMaxLen = 3 },
				new stHdrOO4Ocol () { siColId = 4, szName = "InstitutionCode", siType = 96, lPrec = 2, lBegPos = 47, lEndPos = 50, lMaxLen = 3 },
			};
			PLACEOS_idx = new List<stHdrOO4Oindex >() 
			{
				new stHdrOO4Oindex () { szTableName = "PLACEOS", siIdxId = 1, szName = "PLACEOS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short [1] { 1 } },
			};
			// lRecSize 52 is the last column's lEndPos 50 plus two, while lBufSize is a literal
			// and is not derived from the columns. The column and index lists must be built first,
			// or pColumn and pIndex would be given null.
			PLACEOS_tab = new stHdrOO4Otbl () { szTableName = "PLACEOS", siNumCol = 4, lRecSize = 52, lBufSize = 62, pColumn = PLACEOS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PLACEOS_idx };

		}
    }   // public class PLACEOS
}  // namespace DbUpgradeUtils.dbCheck710
