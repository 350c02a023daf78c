/*
 * Describes the fixed layout of the APPTRECL table: two 8-byte columns, a unique primary index
 * over both, and a non-unique index on PtRecall. The header is built from both lists after they
 * are filled and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class APPTRECL
	{
		public List<stHdrOO4Ocol> APPTRECL_col { get; set; }
		public List<stHdrOO4Oindex> APPTRECL_idx { get; set; }
		public stHdrOO4Otbl APPTRECL_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTRECL_tab;
		}
		public APPTRECL()
		{
			APPTRECL_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol{ siColId = 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol{ siColId = 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
			};
			APPTRECL_idx = new List<stHdrOO4Oindex> { };
			// (8 + 2) + (8 + 2) = 20. This equals lRecSize, because the key covers both columns.
			APPTRECL_idx.Add(new stHdrOO4Oindex { szTableName = "APPTRECL", siIdxId = 1, szName = "APPTRECL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
			// PtRecall alone is 8 wide, so 8 + 2 gives 10.
			APPTRECL_idx.Add(new stHdrOO4Oindex { szTableName = "APPTRECL", siIdxId = 2, szName = "APPTRECL_PTRECALL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			// lRecSize 20 is PtRecall's lEndPos, 18, plus 2. siPrimaryIdx 0 matches the primary
			// index being added first.
			APPTRECL_tab = new stHdrOO4Otbl { szTableName = "APPTRECL", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = APPTRECL_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = APPTRECL_idx };
		 }
	}
}
