/*
 * Builds the literal schema description of PTLCONTENT, a two-column table keyed on PtLetter. Its
 * second column, CONTENT, has siType 114 and a 484-byte slot from 10 to 494. The constructor
 * builds the columns, then the single index, then the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;

namespace DbUpgradeUtils.dbCheck709
{
	public class PTLCONTENT
	{
		public List<stHdrOO4Ocol> PTLCONTENT_col {get; set;}
		public List<stHdrOO4Oindex> PTLCONTENT_idx {get; set;}
		public stHdrOO4Otbl PTLCONTENT_tab {get; set;}
		public stHdrOO4Otbl GetTableDefn() { return PTLCONTENT_tab;}
		public PTLCONTENT()
		{
			PTLCONTENT_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol {
					siColId      = 1,//ID
					szName       = "PtLetter",//Name
					siType       = 2,
					lPrec        = 10,
					lBegPos      = 0,
					lEndPos      = 8,
					lMaxLen      = 8
				},
				new stHdrOO4Ocol {
					siColId      = 2,//ID
					szName       = "CONTENT",//Name
					siType       = 114,
					lPrec        = 1,
					lBegPos      = 10,
					lEndPos      = 494,
					lMaxLen      = 484
				}
			};
			PTLCONTENT_idx = new List<stHdrOO4Oindex>{
				new stHdrOO4Oindex {
				szTableName       = "PTLCONTENT",
				siIdxId           = 1,
				szName            = "PTLETTER_PRIMARY",//Name 
				siPrimary         = 1, 
				siUnique          = 1, 
				siFldsInKey       = 1,
				lKeyLen           = 10,
          siColIdxId = new Int16[] { 1 }
        }
			};
			// lRecSize 496 is 494 plus the 2-byte gap, and lBufSize is 6 larger. siPrimaryIdx 0
			// selects the only index entry, PTLETTER_PRIMARY.
			PTLCONTENT_tab = new stHdrOO4Otbl
			{
				szTableName = "PTLCONTENT",//Table Name
				siNumCol    = 2,//Number of columns
				lRecSize    = 496,
				lBufSize    = 502,
				pColumn     = PTLCONTENT_col, 
				siNumIdx    = 1,
				siPrimaryIdx = 0, 
				pIndex      = PTLCONTENT_idx
			};
		}
	}
}
