/*
 * Describes the PROCFEE table as data. The constructor builds a six-column list and a three-index
 * list, then a header carrying both lists with the record size and the primary index position. It
 * follows the same offset, length and key-length rules as the other table classes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck704
{
	public class PROCFEE
	{
		public List<stHdrOO4Ocol> PROCFEE_col { get; set; }
		public List<stHdrOO4Oindex> PROCFEE_idx { get; set; }
		public stHdrOO4Otbl PROCFEE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PROCFEE_tab; }	
		public PROCFEE()
		{
			PROCFEE_col = new List<stHdrOO4Ocol>();
			PROCFEE_col.Add(new stHdrOO4Ocol() { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
			// Type 96 with lPrec 6 gives 7 bytes over 10 to 17, so Amount starts at 19.
			PROCFEE_col.Add(new stHdrOO4Ocol() { siColId = 2, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7});
			PROCFEE_col.Add(new stHdrOO4Ocol() { siColId = 3, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8});
			PROCFEE_col.Add(new stHdrOO4Ocol() { siColId = 4, szName = "ICharge", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8});
			PROCFEE_col.Add(new stHdrOO4Ocol() { siColId = 5, szName = "InProcAmount", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8});
			PROCFEE_col.Add(new stHdrOO4Ocol() { siColId = 6, szName = "FeeDates", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8});
			PROCFEE_idx = new List<stHdrOO4Oindex>();
			// A single 7-byte key column plus 2 gives a key length of 9, not 10.
			PROCFEE_idx.Add(new stHdrOO4Oindex() { szTableName = "PROCFEE", siIdxId = 1, szName = "PROCFEE_FEE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 2 }});
			// The primary key leads with FeeDates, column 6, then Procedure: (8+2) + (8+2) gives
			// 20.
			PROCFEE_idx.Add(new stHdrOO4Oindex() { szTableName = "PROCFEE", siIdxId = 2, szName = "PROCFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 6, 1 }});
			// Procedure (8+2) plus Fee (7+2) gives 19.
			PROCFEE_idx.Add(new stHdrOO4Oindex() { szTableName = "PROCFEE", siIdxId = 3, szName = "PROCFEE_PROCEDUREFEE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 }});
			// siPrimaryIdx 1 is the zero-based position of PROCFEE_PRIMARY. lRecSize 59 is the
			// last lEndPos, 57, plus 2.
			PROCFEE_tab = new stHdrOO4Otbl() { szTableName = "PROCFEE", siNumCol = 6, lRecSize = 59, lBufSize = 82, pColumn = PROCFEE_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PROCFEE_idx };
		}
	}
}
