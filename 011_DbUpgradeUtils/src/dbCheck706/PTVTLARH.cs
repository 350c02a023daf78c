/*
 * Builds the PTVTLARH table description in the same way: six column records, three index records,
 * and a table record that references both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck706
{
	using dbCheckShared;

	public class PTVTLARH
	{
		public List<stHdrOO4Ocol> PTVTLARH_col { get; set; }

		public List<stHdrOO4Oindex> PTVTLARH_idx { get; set; }

		public stHdrOO4Otbl PTVTLARH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PTVTLARH_tab;
		}

		public PTVTLARH()
		{
			// ArtifactText is the only wide column. Its lMaxLen of 1001 is lPrec plus one, and it
			// spans 40 to 1041, which pushes Audit to 1043. lRecSize 1053 is Audit's end (1051)
			// plus two.
			PTVTLARH_col = new List<stHdrOO4Ocol>()
				{
new stHdrOO4Ocol() {siColId = 1, szName = @"PtVtlArH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 2, szName = @"PtVtlArt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 3, szName = @"PtVital", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 4, szName = @"VitalType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 5, szName = @"ArtifactText", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001 },
new stHdrOO4Ocol() {siColId = 6, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 1043, lEndPos = 1051, lMaxLen = 8 }
				};

			// siColIdxId uses siColId numbers, so the PTVITALKEY index keys on column 3 (PtVital)
			// and PTVTLARTKEY keys on column 2 (PtVtlArt).
			PTVTLARH_idx = new List<stHdrOO4Oindex>()
				{
new stHdrOO4Oindex() {szTableName=@"PTVTLARH", siIdxId=1, szName=@"PTVTLARH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[]{1},   },
new stHdrOO4Oindex() {szTableName=@"PTVTLARH", siIdxId=2, szName=@"PTVTLARH_PTVITALKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[]{3},   },
new stHdrOO4Oindex() {szTableName=@"PTVTLARH", siIdxId=3, szName=@"PTVTLARH_PTVTLARTKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[]{2},   }
				};

			// siPrimaryIdx is 0 because PTVTLARH_PRIMARY is the first list entry. siNumCol 6 and
			// siNumIdx 3 repeat the list lengths and must be kept in step with them.
			PTVTLARH_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTVTLARH",
				siNumCol = 6,
				lRecSize = 1053,
				lBufSize = 1074,
				pColumn = PTVTLARH_col,
				siNumIdx = 3,
				siPrimaryIdx = 0,
				pIndex = PTVTLARH_idx
			};
		}
	}
}
