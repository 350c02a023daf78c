/*
 * Describes the two-column PROCINC table as data. Its one index is the primary key over both
 * columns. The header carries the lists along with the record size.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck704
{
	public class PROCINC
	{
		public List<stHdrOO4Ocol> PROCINC_col { get; set; }
		public List<stHdrOO4Oindex> PROCINC_idx { get; set; }
		public stHdrOO4Otbl PROCINC_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PROCINC_tab; }	
		public PROCINC()
		{
			PROCINC_col = new List<stHdrOO4Ocol>();
			PROCINC_col.Add(new stHdrOO4Ocol() { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
			PROCINC_col.Add(new stHdrOO4Ocol() { siColId = 2, szName = "IncompProcedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8});
			PROCINC_idx = new List<stHdrOO4Oindex>();
			// Two 8-byte columns, each plus 2, give a key length of 20. A given Procedure and
			// IncompProcedure pair can therefore appear only once, since the index is unique.
			PROCINC_idx.Add(new stHdrOO4Oindex() { szTableName = "PROCINC", siIdxId = 1, szName = "PROCINC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 }});
			// lRecSize 20 is the last lEndPos, 18, plus 2. The single index sits at position 0.
			PROCINC_tab = new stHdrOO4Otbl() { szTableName = "PROCINC", siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = PROCINC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCINC_idx };
		}
	}
}
