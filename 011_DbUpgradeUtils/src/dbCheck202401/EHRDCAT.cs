/*
 * Supplies the schema definition for the EHRDCAT table: five columns, one primary index and a
 * header linking them, all built in the constructor. Callers read it through GetTableDefn. The
 * header's counts and sizes are literals that have to agree with the lists they describe.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 {
public class EHRDCAT
{
	public List<stHdrOO4Ocol> EHRDCAT_col { get; set; }
	public List<stHdrOO4Oindex> EHRDCAT_idx { get; set; }
	public stHdrOO4Otbl EHRDCAT_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{
		return EHRDCAT_tab;
	}

	public EHRDCAT(){
		// Category is the only text column, so its slot is 31 bytes (lPrec 30 + 1). That pushes
		// OpenMode to start at 63, which is 61 + 2.
		EHRDCAT_col = new List<stHdrOO4Ocol>{
			new stHdrOO4Ocol{
				siColId = 1,
				szName = "EHRDCat",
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
				szName = "Index",
				siType = 2,
				lPrec = 5,
				lBegPos = 20,
				lEndPos = 28,
				lMaxLen = 8
			},

			new stHdrOO4Ocol{
				siColId = 4,
				szName = "Category",
				siType = 1,
				lPrec = 30,
				lBegPos = 30,
				lEndPos = 61,
				lMaxLen = 31
			},

			new stHdrOO4Ocol{
				siColId = 5,
				szName = "OpenMode",
				siType = 2,
				lPrec = 5,
				lBegPos = 63,
				lEndPos = 71,
				lMaxLen = 8
			}

		};
		EHRDCAT_idx = new List<stHdrOO4Oindex>();
		EHRDCAT_idx.Add(new stHdrOO4Oindex{
			szTableName = "EHRDCAT",
			siIdxId = 1,
			szName = "EHRDCAT_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[]{1},
		});
		
		// lRecSize 73 is OpenMode's lEndPos 71 plus 2. lBufSize 90 is a separate literal and is
		// not derived from the columns here.
		EHRDCAT_tab = new stHdrOO4Otbl{
			szTableName = "EHRDCAT",
			lBufSize = 90,
			siNumCol = 5,
			lRecSize = 73,
			pColumn = EHRDCAT_col,
			siNumIdx = 1,
			siPrimaryIdx = 0,
			pIndex = EHRDCAT_idx,
		};
		
	}
}
}
