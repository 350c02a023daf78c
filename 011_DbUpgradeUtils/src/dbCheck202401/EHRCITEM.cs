/*
 * Describes the EHRCITEM table as eight column layouts, two indexes and a table header, all built
 * together in the constructor. The header is given the same list references as EHRCITEM_col and
 * EHRCITEM_idx, so changes made inside those lists show through GetTableDefn. siNumCol and
 * siNumIdx are literal counts that must be kept equal to those list sizes.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 {
public class EHRCITEM
{
	public List<stHdrOO4Ocol> EHRCITEM_col { get; set; }
	public List<stHdrOO4Oindex> EHRCITEM_idx { get; set; }
	public stHdrOO4Otbl EHRCITEM_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return EHRCITEM_tab;
	}

	public EHRCITEM(){
		// Text columns (siType 1 and 96) take lMaxLen one more than lPrec, e.g. Description 60 →
		// 61 and Code 7 → 8. Every siType 2 column uses an 8-byte slot whatever its lPrec.
		EHRCITEM_col = new List<stHdrOO4Ocol>{
			new stHdrOO4Ocol{
				siColId = 1,
				szName = "EHRCItem",
				siType = 2,
				lPrec = 10,
				lBegPos = 0,
				lEndPos = 8,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 2,
				szName = "EHRCat",
				siType = 2,
				lPrec = 10,
				lBegPos = 10,
				lEndPos = 18,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 3,
				szName = "IsHeading",
				siType = 2,
				lPrec = 5,
				lBegPos = 20,
				lEndPos = 28,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 4,
				szName = "Parent",
				siType = 2,
				lPrec = 10,
				lBegPos = 30,
				lEndPos = 38,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 5,
				szName = "Index",
				siType = 2,
				lPrec = 5,
				lBegPos = 40,
				lEndPos = 48,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 6,
				szName = "Description",
				siType = 1,
				lPrec = 60,
				lBegPos = 50,
				lEndPos = 111,
				lMaxLen = 61
			},

			new stHdrOO4Ocol{
				siColId = 7,
				szName = "Code",
				siType = 96,
				lPrec = 7,
				lBegPos = 113,
				lEndPos = 121,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 8,
				szName = "Type",
				siType = 2,
				lPrec = 5,
				lBegPos = 123,
				lEndPos = 131,
				lMaxLen = 8
			}

		};
		EHRCITEM_idx = new List<stHdrOO4Oindex>();
		// This is a non-unique secondary index on EHRCat (siColId 2). In each index here lKeyLen
		// is 10 per key field.
		EHRCITEM_idx.Add(new stHdrOO4Oindex{
			szTableName = "EHRCITEM",
			siIdxId = 1,
			szName = "EHRCITEM_EHRCATKEY",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[]{2},
		});
		
		EHRCITEM_idx.Add(new stHdrOO4Oindex{
			szTableName = "EHRCITEM",
			siIdxId = 2,
			szName = "EHRCITEM_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[]{1},
		});
		
		// lRecSize 133 follows the layout: Type ends at 131, plus the 2-byte gap. siPrimaryIdx 1
		// picks the second list entry, EHRCITEM_PRIMARY.
		EHRCITEM_tab = new stHdrOO4Otbl{
			szTableName = "EHRCITEM",
			lBufSize = 162,
			siNumCol = 8,
			lRecSize = 133,
			pColumn = EHRCITEM_col,
			siNumIdx = 2,
			siPrimaryIdx = 1,
			pIndex = EHRCITEM_idx,
		};
		
	}
}
}
