/*
 * Defines the DISCGRP table layout. Five column descriptors, a single-column primary index and a
 * table descriptor combining them are all created in the constructor, and GetTableDefn returns the
 * descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
	public class DISCGRP
	{
		public List<stHdrOO4Ocol> DISCGRP_col { get; set; }
		public List<stHdrOO4Oindex> DISCGRP_idx { get; set; }
		public stHdrOO4Otbl DISCGRP_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return DISCGRP_tab;
		}

		public DISCGRP()
		{

			// For text columns of siType 96 or 1, lMaxLen is lPrec plus 1, so the 50-character
			// Description takes 51 bytes, from 9 through 60. The siType 2 columns each take 8
			// bytes here.
			DISCGRP_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol {
					siColId = 1,
					szName = "DiscGrp",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7
				},
				new stHdrOO4Ocol {
					siColId = 2,
					szName = "Description",
					siType = 1,
					lPrec = 50,
					lBegPos = 9,
					lEndPos = 60,
					lMaxLen = 51
				},
				new stHdrOO4Ocol {
					siColId = 3,
					szName = "RoundOff",
					siType = 2,
					lPrec = 5,
					lBegPos = 62,
					lEndPos = 70,
					lMaxLen = 8
				},
				new stHdrOO4Ocol {
					siColId = 4,
					szName = "Inactive",
					siType = 2,
					lPrec = 5,
					lBegPos = 72,
					lEndPos = 80,
					lMaxLen = 8
				},
				new stHdrOO4Ocol {
					siColId = 5,
					szName = "Suspend",
					siType = 2,
					lPrec = 5,
					lBegPos = 82,
					lEndPos = 90,
					lMaxLen = 8
				}
			};

			DISCGRP_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {szTableName="DISCGRP", siIdxId=1, szName="DISCGRP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}
			};

			// Assigned after the lists because it reads them; building it first would store null
			// for the columns and indexes.
			DISCGRP_tab = new stHdrOO4Otbl
			{
				szTableName = "DISCGRP",
				siNumCol = 5,
				lRecSize = 92,
				lBufSize = 114,
				pColumn = DISCGRP_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = DISCGRP_idx
			};
		}
	}
}
