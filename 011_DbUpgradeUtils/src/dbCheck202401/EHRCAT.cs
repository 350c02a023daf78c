/*
 * Builds a fixed, in-memory description of the EHRCAT table: six column layouts, two index
 * definitions and a table header that points at both lists. The constructor fills everything in,
 * so GetTableDefn returns a complete definition as soon as the object exists. The header's pColumn
 * and pIndex hold the same List objects exposed through EHRCAT_col and EHRCAT_idx.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 {
public class EHRCAT
{
	public List<stHdrOO4Ocol> EHRCAT_col { get; set; }
	public List<stHdrOO4Oindex> EHRCAT_idx { get; set; }
	public stHdrOO4Otbl EHRCAT_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return EHRCAT_tab;
	}

	public EHRCAT(){
		// Columns sit in siColId order with a two-byte gap between slots: each lBegPos is the
		// previous lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen, e.g. EHROpts runs 10 + 8 =
		// 18.
		EHRCAT_col = new List<stHdrOO4Ocol>{
			new stHdrOO4Ocol{
				siColId = 1,
				szName = "EHRCat",
				siType = 2,
				lPrec = 10,
				lBegPos = 0,
				lEndPos = 8,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 2,
				szName = "EHROpts",
				siType = 2,
				lPrec = 10,
				lBegPos = 10,
				lEndPos = 18,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 3,
				szName = "Type",
				siType = 2,
				lPrec = 5,
				lBegPos = 20,
				lEndPos = 28,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 4,
				szName = "Index",
				siType = 2,
				lPrec = 5,
				lBegPos = 30,
				lEndPos = 38,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 5,
				szName = "Category",
				siType = 1,
				lPrec = 30,
				lBegPos = 40,
				lEndPos = 71,
				lMaxLen = 31
			},

			new stHdrOO4Ocol{
				siColId = 6,
				szName = "OpenMode",
				siType = 2,
				lPrec = 5,
				lBegPos = 73,
				lEndPos = 81,
				lMaxLen = 8
			}

		};
		EHRCAT_idx = new List<stHdrOO4Oindex>();
		// siColIdxId holds siColId values rather than list positions, so {2} keys this non-unique
		// index on the EHROpts column.
		EHRCAT_idx.Add(new stHdrOO4Oindex{
			szTableName = "EHRCAT",
			siIdxId = 1,
			szName = "EHRCAT_EHROPTSKEY",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[]{2},
		});
		
		EHRCAT_idx.Add(new stHdrOO4Oindex{
			szTableName = "EHRCAT",
			siIdxId = 2,
			szName = "EHRCAT_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[]{1},
		});
		
		// siPrimaryIdx is the zero-based position in pIndex of the index flagged siPrimary, so
		// EHRCAT_PRIMARY, added second with siIdxId 2, gives 1. lRecSize 83 is the last lEndPos,
		// 81, plus the 2-byte gap.
		EHRCAT_tab = new stHdrOO4Otbl{
			szTableName = "EHRCAT",
			lBufSize = 106,
			siNumCol = 6,
			lRecSize = 83,
			pColumn = EHRCAT_col,
			siNumIdx = 2,
			siPrimaryIdx = 1,
			pIndex = EHRCAT_idx,
		};
		
	}
}
}
