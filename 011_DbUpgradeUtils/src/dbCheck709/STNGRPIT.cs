/*
 * Builds the STNGRPIT table definition on construction: two columns, StnGrp and Station, which
 * together form one unique primary key, plus a header that references the column and index lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class STNGRPIT
	{
		public List<stHdrOO4Ocol> STNGRPIT_col { get; set; }
		public List<stHdrOO4Oindex> STNGRPIT_idx { get; set; }
		public stHdrOO4Otbl STNGRPIT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return STNGRPIT_tab;
		}

		public STNGRPIT()
		{
			STNGRPIT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol()
				{
					// Station begins at 9, two after StnGrp's lEndPos of 7, and ends at 9 + 8 =
					// 17.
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
					szName = "Station",
					siType = 2,
					lPrec = 10,
					lBegPos = 9,
					lEndPos = 17,
					lMaxLen = 8,
				},
			};

List<stHdrOO4Oindex> Tadd_stHdrOO4Oindex = new List<stHdrOO4Oindex>();
// The key covers every column, so lKeyLen 19 is (7 + 2) for StnGrp plus (8 + 2) for Station, which
// also equals lRecSize.
Tadd_stHdrOO4Oindex.Add(new stHdrOO4Oindex()
			{
				szTableName = "STNGRPIT",
				siIdxId = 1,
				szName   = "STNGRPIT_PRIMARY",
				siPrimary    = 1,
				siUnique   = 1,
				siFldsInKey   = 2,
				lKeyLen   = 19,
				siColIdxId   = new short[]{ 1, 2, },
			});
STNGRPIT_idx = Tadd_stHdrOO4Oindex; 
STNGRPIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "STNGRPIT",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 26,
                pColumn  = STNGRPIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex  = STNGRPIT_idx,
            };
		}
	}
}
