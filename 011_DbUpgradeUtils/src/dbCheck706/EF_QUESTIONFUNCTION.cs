using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	/// Expected layout of the EF_QUESTIONFUNCTION table, which a database upgrade checks existing
	/// databases against. It has three 33-byte id columns and an 8-byte Audit column.
	/// </summary>
	public class EF_QUESTIONFUNCTION
	{
		public List<stHdrOO4Ocol> EF_QUESTIONFUNCTION_col { get; set; }
		public List<stHdrOO4Oindex> EF_QUESTIONFUNCTION_idx { get; set; }
		public stHdrOO4Otbl EF_QUESTIONFUNCTION_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_QUESTIONFUNCTION_tab;
		}

		/// <summary>
		/// Every column sits 2 bytes past the previous column's end: 33+2=35, 68+2=70 and
		/// 103+2=105. The Audit column then ends at 105+8=113.
		/// </summary>
		public EF_QUESTIONFUNCTION()
		{
			this.EF_QUESTIONFUNCTION_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{
					siColId = (short)1,
					szName = @"Id",
					siType = (short)96,
					lPrec = (long)32,
					lBegPos = (long)0,
					lEndPos = (long)33,
					lMaxLen = (long)33},
				new stHdrOO4Ocol{
					siColId = (short)2,
					szName = @"QuestionId",
					siType = (short)96,
					lPrec = (long)32,
					lBegPos = (long)35,
					lEndPos = (long)68,
					lMaxLen = (long)33},
				new stHdrOO4Ocol{
					siColId = (short)3,
					szName = @"FunctionId",
					siType = (short)96,
					lPrec = (long)32,
					lBegPos = (long)70,
					lEndPos = (long)103,
					lMaxLen = (long)33},
				new stHdrOO4Ocol{
					siColId = (short)4,
					szName = @"Audit",
					siType = (short)2,
					lPrec = (long)10,
					lBegPos = (long)105,
					lEndPos = (long)113,
					lMaxLen = (long)8}
				};
			// Each key length is the column length plus 2. The id keys are 33+2=35, and the Audit
			// key is 8+2=10.
			List<stHdrOO4Oindex> tmp_list = new List<stHdrOO4Oindex>();
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONFUNCTION",
				siIdxId = (short)1,
				szName = @"EF_QUESTIONFUNCTION_AUDITKEY",
				siPrimary = (short)0,
				siUnique = (short)0,
				siFldsInKey = (short)1,
				lKeyLen = (long)10,
				siColIdxId = new short[]{(short)4}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONFUNCTION",
				siIdxId = (short)2,
				szName = @"EF_QUESTIONFUNCTION_FUNCKEY",
				siPrimary = (short)0,
				siUnique = (short)0,
				siFldsInKey = (short)1,
				lKeyLen = (long)35,
				siColIdxId = new short[]{(short)3}
					 });
			// This is the only entry flagged both primary and unique. It covers column 1 (Id).
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONFUNCTION",
				siIdxId = (short)3,
				szName = @"EF_QUESTIONFUNCTION_PK",
				siPrimary = (short)1,
				siUnique = (short)1,
				siFldsInKey = (short)1,
				lKeyLen = (long)35,
				siColIdxId = new short[]{(short)1}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONFUNCTION",
				siIdxId = (short)4,
				szName = @"EF_QUESTIONFUNCTION_QTNKEY",
				siPrimary = (short)0,
				siUnique = (short)0,
				siFldsInKey = (short)1,
				lKeyLen = (long)35,
				siColIdxId = new short[]{(short)2}
					 });
			this.EF_QUESTIONFUNCTION_idx = tmp_list;
			// The record size is 115, which is Audit's end of 113 plus 2. siPrimaryIdx 2 is the
			// zero-based list position of the _PK entry, not its siIdxId of 3. Reordering the Adds
			// above needs this value updated.
			this.EF_QUESTIONFUNCTION_tab = new stHdrOO4Otbl{
				szTableName = "EF_QUESTIONFUNCTION",
				siNumCol = (short)4,
				lRecSize = (long)115,
				lBufSize = (long)122,
				pColumn = this.EF_QUESTIONFUNCTION_col,
				siNumIdx = (short)4,
				siPrimaryIdx = (short)2,
				pIndex = this.EF_QUESTIONFUNCTION_idx,
			};
		}
	}
}
