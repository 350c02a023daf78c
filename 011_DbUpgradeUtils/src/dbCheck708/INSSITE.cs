/*
 * Describes the INSSITE table: a company code, a Type value and a three-character MapFrom and
 * MapTo pair, with one unique primary index across Company, Type and MapFrom. GetTableDefn returns
 * the header built in the constructor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class INSSITE
	{
		public List<stHdrOO4Ocol> INSSITE_col { get; set; }
		public List<stHdrOO4Oindex> INSSITE_idx { get; set; }
		public stHdrOO4Otbl INSSITE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return INSSITE_tab;
		}

		public INSSITE()
		{
			INSSITE_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
				},
				new stHdrOO4Ocol() {
					siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
					siColId = 3, szName = "MapFrom", siType = 96, lPrec = 3, lBegPos = 19, lEndPos = 23, lMaxLen = 4
				},
				new stHdrOO4Ocol() {
					siColId = 4, szName = "MapTo", siType = 96, lPrec = 3, lBegPos = 25, lEndPos = 29, lMaxLen = 4
				},
			};
			INSSITE_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {
					// MapTo lies outside the unique key, so each Company, Type and MapFrom triple
					// can hold only one MapTo; lKeyLen 25 is 9 plus 10 plus 6, each being lMaxLen
					// plus two.
					szTableName = "INSSITE", siIdxId = 1, szName = "INSSITE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 25, siColIdxId = new short [] {1, 2, 3}
				},
			};
			INSSITE_tab = new stHdrOO4Otbl() {
				szTableName = "INSSITE", siNumCol = 4, lRecSize = 31, lBufSize = 42, pColumn = INSSITE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INSSITE_idx
			};
		}
	}
}
