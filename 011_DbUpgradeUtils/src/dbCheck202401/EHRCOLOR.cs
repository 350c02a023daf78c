/*
 * Defines the three-column EHRCOLOR table with a single composite primary index, all assembled by
 * the constructor and returned as one header by GetTableDefn.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 {
public class EHRCOLOR
{
	public List<stHdrOO4Ocol> EHRCOLOR_col { get; set; }
	public List<stHdrOO4Oindex> EHRCOLOR_idx { get; set; }
	public stHdrOO4Otbl EHRCOLOR_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return EHRCOLOR_tab;
	}

	public EHRCOLOR(){
		EHRCOLOR_col = new List<stHdrOO4Ocol>{
			new stHdrOO4Ocol{
				siColId = 1,
				szName = "EHROpts",
				siType = 2,
				lPrec = 10,
				lBegPos = 0,
				lEndPos = 8,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 2,
				szName = "Index",
				siType = 2,
				lPrec = 5,
				lBegPos = 10,
				lEndPos = 18,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 3,
				szName = "Color",
				siType = 2,
				lPrec = 10,
				lBegPos = 20,
				lEndPos = 28,
				lMaxLen = 8
			}

		};
		EHRCOLOR_idx = new List<stHdrOO4Oindex>();
		// The primary key spans EHROpts and Index (siColId 1 and 2), so siFldsInKey is 2 and
		// lKeyLen is 2 × 10 = 20, even though Index has lPrec 5.
		EHRCOLOR_idx.Add(new stHdrOO4Oindex{
			szTableName = "EHRCOLOR",
			siIdxId = 1,
			szName = "EHRCOLOR_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 2,
			lKeyLen = 20,
			siColIdxId = new short[]{1,2},
		});
		
		// With only one index, siPrimaryIdx is 0. lRecSize 30 is Color's lEndPos 28 plus 2.
		EHRCOLOR_tab = new stHdrOO4Otbl{
			szTableName = "EHRCOLOR",
			lBufSize = 42,
			siNumCol = 3,
			lRecSize = 30,
			pColumn = EHRCOLOR_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = EHRCOLOR_idx,
		};
		
	}
}
}
