/*
 * Builds the layout of the one-column MATUNIT table in its constructor: a column list, an index
 * list and a table header that refers to both, which GetTableDefn hands back.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
	public class MATUNIT
    {
		public List<stHdrOO4Ocol> MATUNIT_col { get; set; }
		public List<stHdrOO4Oindex> MATUNIT_idx { get; set; }

		public stHdrOO4Otbl MATUNIT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return MATUNIT_tab;
		}

		public MATUNIT() 
		{
			MATUNIT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "UnitDesc", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 }
			};
			List<stHdrOO4Oindex> MATUNIT_IDX = new List<stHdrOO4Oindex> ();
			// lKeyLen 13 is UnitDesc's lMaxLen of 11 plus 2. Every key length in these tables
			// follows this rule: the sum of lMaxLen + 2 over the key's columns.
			MATUNIT_IDX.Add (new stHdrOO4Oindex { szTableName = "MATUNIT", siIdxId = 1, szName = "MATUNIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, siColIdxId = new short[] { 1 }, lKeyLen = 13 });
			MATUNIT_idx = MATUNIT_IDX;
			MATUNIT_tab = new stHdrOO4Otbl () {szTableName = "MATUNIT", siNumCol = 1, lRecSize = 13, lBufSize = 14, pColumn = MATUNIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MATUNIT_idx};
		}
	}
}
