/*
 * Builds an in-memory description of the EDIFORM table in its constructor: 12 column definitions,
 * 2 indexes, and a header that refers to both lists. Columns sit end to end two positions apart.
 * The indexes are listed in name order, which decides the header's siPrimaryIdx.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Assembles a database structure for table EDIFORM.
    /// </summary>
	public class EDIFORM
	{
		public stHdrOO4Otbl EDIFORM_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return EDIFORM_tab; }

		public List<stHdrOO4Ocol> EDIFORM_col { get; set; }
		public List<stHdrOO4Oindex> EDIFORM_idx { get; set; }

		public EDIFORM()
		{
			EDIFORM_col = new List<stHdrOO4Ocol>()
			{
 new stHdrOO4Ocol()
 {
 // Layout check: CONTENT (siType 112, lMaxLen 484) starts at 59 and ends at 543, so ErrorType
 // starts at 545. The siType 1 and 96 columns have lMaxLen = lPrec + 1, for example OrigClaim with
 // lPrec 15 and lMaxLen 16.
 siColId = 1,
 szName = "EDIForm",
 siType = 2,
 lPrec = 10,
 lBegPos = 0,
 lEndPos = 8,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 2,
 szName = "FormType",
 siType = 2,
 lPrec = 5,
 lBegPos = 10,
 lEndPos = 18,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 3,
 szName = "FormTrxCode",
 siType = 96,
 lPrec = 2,
 lBegPos = 20,
 lEndPos = 23,
 lMaxLen = 3
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 4,
 szName = "FormStatus",
 siType = 96,
 lPrec = 1,
 lBegPos = 25,
 lEndPos = 27,
 lMaxLen = 2
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 5,
 szName = "InsCoTrxId",
 siType = 2,
 lPrec = 10,
 lBegPos = 29,
 lEndPos = 37,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 6,
 szName = "Claim",
 siType = 2,
 lPrec = 10,
 lBegPos = 39,
 lEndPos = 47,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 7,
 szName = "SendAudit",
 siType = 2,
 lPrec = 10,
 lBegPos = 49,
 lEndPos = 57,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 8,
 szName = "CONTENT",
 siType = 112,
 lPrec = 1,
 lBegPos = 59,
 lEndPos = 543,
 lMaxLen = 484
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 9,
 szName = "ErrorType",
 siType = 2,
 lPrec = 5,
 lBegPos = 545,
 lEndPos = 553,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 10,
 szName = "ErrorCode",
 siType = 96,
 lPrec = 6,
 lBegPos = 555,
 lEndPos = 562,
 lMaxLen = 7
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 11,
 szName = "Network",
 siType = 96,
 lPrec = 6,
 lBegPos = 564,
 lEndPos = 571,
 lMaxLen = 7
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 12,
 szName = "OrigClaim",
 siType = 1,
 lPrec = 15,
 lBegPos = 573,
 lEndPos = 589,
 lMaxLen = 16
 }
 ,
			};
			// The first index is keyed on column 6, Claim, and is neither primary nor unique.
			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "EDIFORM",
			siIdxId = 1,
			szName = "EDIFORM_CLAIMKEY",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] { 6 }
			});
			// The primary key is column 1, EDIForm. Its list position is 1 because
			// EDIFORM_CLAIMKEY sorts first.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "EDIFORM",
			siIdxId = 2,
			szName = "EDIFORM_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] { 1 }
			});
			EDIFORM_idx = idx;

			// lRecSize 591 is OrigClaim's lEndPos (589) plus 2; siPrimaryIdx 1 is a zero-based
			// position selecting EDIFORM_PRIMARY.
			EDIFORM_tab = new stHdrOO4Otbl()
			{
				szTableName = "EDIFORM",
				siNumCol = 12,
				lRecSize = 591,
				lBufSize = 630,
				pColumn = EDIFORM_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = EDIFORM_idx
			};
		}
	}
}
