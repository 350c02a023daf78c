/*
 * Describes the PROCFORM table as data: five columns, two indexes and a header carrying both lists
 * with the record size and the primary index position. Offsets, lengths and key lengths follow the
 * same rules as the other table classes, so a layout change means recomputing them by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck704
{
	public class PROCFORM
	{
		public List<stHdrOO4Ocol> PROCFORM_col { get; set; }
		public List<stHdrOO4Oindex> PROCFORM_idx { get; set; }
		public stHdrOO4Otbl PROCFORM_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PROCFORM_tab; }	
		public PROCFORM()
		{
			PROCFORM_col = new List<stHdrOO4Ocol>();
			// The primary key column is type 2, so it takes the fixed 8 bytes even though lPrec is
			// 10.
			PROCFORM_col.Add(new stHdrOO4Ocol() { siColId = 1, szName = "ProcForm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
			PROCFORM_col.Add(new stHdrOO4Ocol() { siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8});
			// Type 96 with lPrec 6 gives 7 bytes over 20 to 27, so Default starts at 29.
			PROCFORM_col.Add(new stHdrOO4Ocol() { siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7});
			PROCFORM_col.Add(new stHdrOO4Ocol() { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8});
			PROCFORM_col.Add(new stHdrOO4Ocol() { siColId = 5, szName = "IsRequired", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8});
			PROCFORM_idx = new List<stHdrOO4Oindex>();
			// The key is ProcForm alone: 8+2 gives 10.
			PROCFORM_idx.Add(new stHdrOO4Oindex() { szTableName = "PROCFORM", siIdxId = 1, szName = "PROCFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }});
			PROCFORM_idx.Add(new stHdrOO4Oindex() { szTableName = "PROCFORM", siIdxId = 2, szName = "PROCFORM_PROCEDURE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }});
			// The primary index is listed first, so siPrimaryIdx is 0. lRecSize 49 is the last
			// lEndPos, 47, plus 2.
			PROCFORM_tab = new stHdrOO4Otbl() { szTableName = "PROCFORM", siNumCol = 5, lRecSize = 49, lBufSize = 66, pColumn = PROCFORM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PROCFORM_idx };
		}
	}
}
