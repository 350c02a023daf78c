/*
 * Holds the INSGROUP table layout: two seven-byte columns keyed together by one unique primary
 * index, gathered into a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class INSGROUP
	{
		public List<stHdrOO4Ocol> INSGROUP_col { get; set; }
		public List<stHdrOO4Oindex> INSGROUP_idx { get; set; }
		public stHdrOO4Otbl INSGROUP_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return INSGROUP_tab;
		}

		public INSGROUP()
		{
			INSGROUP_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					siColId = 1, szName = "ParentCompany", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
				},
				new stHdrOO4Ocol() {
					siColId = 2, szName = "Company", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7
				},
			};
			INSGROUP_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {
					// The key spans both columns in siColIdxId order, 1 then 2; lKeyLen 18 is the
					// sum of each lMaxLen of 7 plus two.
					szTableName = "INSGROUP", siIdxId = 1, szName = "INSGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short [] {1, 2}
				},
			};
			// lRecSize 18 is the last lEndPos of 16 plus two.
			INSGROUP_tab = new stHdrOO4Otbl() {
				szTableName = "INSGROUP", siNumCol = 2, lRecSize = 18, lBufSize = 22, pColumn = INSGROUP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INSGROUP_idx
			};
		}
	}
}
