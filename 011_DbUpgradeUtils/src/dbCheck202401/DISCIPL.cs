/*
 * Describes the DISCIPL table: seven columns, a non-unique index on Class and GradingType, and the
 * unique primary index on Discipline. A header wraps all of them and is returned from
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
	public class DISCIPL
	{
		public List<stHdrOO4Ocol> DISCIPL_col { get; set; }
		public List<stHdrOO4Oindex> DISCIPL_idx { get; set; }
		public stHdrOO4Otbl DISCIPL_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.DISCIPL_tab;
		}

		public DISCIPL()
		{
			this.DISCIPL_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 3, szName = "Import", siType = 96, lPrec = 10, lBegPos = 42, lEndPos = 53, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 4, szName = "Class", siType = 96, lPrec = 15, lBegPos = 55, lEndPos = 71, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 5, szName = "Color", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "SwipeCode", siType = 96, lPrec = 6, lBegPos = 83, lEndPos = 90, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 7, szName = "GradingType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 }
			};
			// The indexes appear in name order, so the primary one is second. Its zero-based
			// position, 1, is what siPrimaryIdx holds below, while siIdxId counts from 1 and
			// siColIdxId refers to siColId values. The class index's lKeyLen is 16 + 2 for Class
			// plus 8 + 2 for GradingType, which gives 28.
			this.DISCIPL_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex { szTableName = "DISCIPL", siIdxId = 1, szName = "DISCIPL_CLASSGRADING", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 28, siColIdxId = new short[] { 4, 7 }},
				new stHdrOO4Oindex { szTableName = "DISCIPL", siIdxId = 2, szName = "DISCIPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }}
			};
			// siNumIdx and siPrimaryIdx are set by hand, so adding or reordering an index means
			// updating both. The record size of 102 is the last lEndPos, 100, plus two.
			this.DISCIPL_tab = new stHdrOO4Otbl
			{
				szTableName = "DISCIPL",
				siNumCol = 7,
				lRecSize = 102,
				lBufSize = 122,
				pColumn = this.DISCIPL_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = this.DISCIPL_idx
			};

		}
	}
}
