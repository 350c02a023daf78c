/*
 * Builds the STNGRP table definition when constructed: three columns, one unique primary index on
 * StnGrp alone, and a header holding references to both lists for GetTableDefn to return.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class STNGRP
	{
		public List<stHdrOO4Ocol> STNGRP_col { get; set; }
		public List<stHdrOO4Oindex> STNGRP_idx { get; set; }
		public stHdrOO4Otbl STNGRP_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return STNGRP_tab;
		}

		public STNGRP()
		{
			STNGRP_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol()
				{
					// StnGrp has siType 96, lPrec 6 and lMaxLen 7, spanning 0 to 7; Description
					// then starts two later, at 9.
					siColId = 1,
					szName = "StnGrp",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7,
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Description",
					siType = 1,
					lPrec = 30,
					lBegPos = 9,
					lEndPos = 40,
					lMaxLen = 31,
				},
				new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "Inactive",
					siType = 2,
					lPrec = 5,
					lBegPos = 42,
					lEndPos = 50,
					lMaxLen = 8,
				},
			};

List<stHdrOO4Oindex> Tadd_stHdrOO4Oindex = new List<stHdrOO4Oindex>();
// The key has a single column, so lKeyLen 9 is StnGrp's lMaxLen of 7 plus 2.
Tadd_stHdrOO4Oindex.Add(new stHdrOO4Oindex()
			{
				szTableName = "STNGRP",
				siIdxId = 1,
				szName   = "STNGRP_PRIMARY",
				siPrimary    = 1,
				siUnique   = 1,
				siFldsInKey   = 1,
				lKeyLen   = 9,
				siColIdxId   = new short[]{ 1, },
			});
STNGRP_idx = Tadd_stHdrOO4Oindex; 
// lRecSize 52 is Inactive's lEndPos of 50 plus 2; siPrimaryIdx 0 is the position of the only
// index.
STNGRP_tab = new stHdrOO4Otbl()
            {
                szTableName = "STNGRP",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn  = STNGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex  = STNGRP_idx,
            };
		}
	}
}
