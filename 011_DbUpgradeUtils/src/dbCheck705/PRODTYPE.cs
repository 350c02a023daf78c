/*
 * Builds, in the constructor, a fixed description of the PRODTYPE table: seven column descriptors
 * packed into one fixed-width record, one unique primary index on column 1, and a table descriptor
 * that points at both lists. GetTableDefn hands that descriptor out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	// default properties for PRODTYPE table
	public class PRODTYPE
	{
		public List<stHdrOO4Ocol> PRODTYPE_col { get; set; }
		public List<stHdrOO4Oindex> PRODTYPE_idx { get; set; }
		public stHdrOO4Otbl PRODTYPE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PRODTYPE_tab;
		}

		/// <summary>
		/// Each column ends at lBegPos + lMaxLen, and the next column starts two bytes later. For
		/// example, Code runs 0 + 2 = 2 and Description starts at 4. The last end, 75, plus 2 gives
		/// lRecSize 77.
		/// </summary>
		public PRODTYPE()
		{
			// define columns
			this.PRODTYPE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2 },
				new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 20, lBegPos = 4, lEndPos = 25, lMaxLen = 21 },
				new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "RequestsLimited", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "SubType", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "HygOnChildren", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "HygOnLowPerioRiskPt", siType = 2, lPrec = 5, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
			};

			// define indexes
			this.PRODTYPE_idx = new List<stHdrOO4Oindex>();
			// lKeyLen 4 is the key column's lMaxLen (2 for Code) plus 2, and siPrimaryIdx 0 below
			// is this row's list position.
			this.PRODTYPE_idx.Add(new stHdrOO4Oindex { szTableName = "PRODTYPE", siIdxId = 1, szName = "PRODTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 4, siColIdxId = new short[] { 1 } });

			// define table 
			this.PRODTYPE_tab = new stHdrOO4Otbl
			{
				szTableName = "PRODTYPE",
				siNumCol = 7,
				lRecSize = 77,
				lBufSize = 106,
				pColumn = this.PRODTYPE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.PRODTYPE_idx
			};
		}
	}
}
