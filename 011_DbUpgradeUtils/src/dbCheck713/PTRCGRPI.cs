/*
 * Builds, when constructed, a fixed description of table PTRCGRPI: four column records, one
 * primary index and a table header whose pColumn and pIndex hold those same two lists.
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713
{
	public class PTRCGRPI
	{
		public List<stHdrOO4Ocol> PTRCGRPI_col { get; set; }
		public List<stHdrOO4Oindex> PTRCGRPI_idx { get; set; }
		public stHdrOO4Otbl PTRCGRPI_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PTRCGRPI_tab; } // used in CheckIdx
		public PTRCGRPI()
		{
			PTRCGRPI_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol(), new stHdrOO4Ocol() // 4 columns
			};
			// Each 8-byte column spans lBegPos to lEndPos, and the next column begins two bytes
			// later, so the starts go 0, 10, 20, 30. lRecSize 40 is the last lEndPos, 38, plus
			// two.
			PTRCGRPI_col[0].siColId = 1; PTRCGRPI_col[0].szName = "PtRcGrp";  PTRCGRPI_col[0].siType = 2; PTRCGRPI_col[0].lPrec = 10; PTRCGRPI_col[0].lBegPos = 0;  PTRCGRPI_col[0].lEndPos = 8;  PTRCGRPI_col[0].lMaxLen = 8;
			PTRCGRPI_col[1].siColId = 2; PTRCGRPI_col[1].szName = "PtRecall"; PTRCGRPI_col[1].siType = 2; PTRCGRPI_col[1].lPrec = 10; PTRCGRPI_col[1].lBegPos = 10; PTRCGRPI_col[1].lEndPos = 18; PTRCGRPI_col[1].lMaxLen = 8;
			PTRCGRPI_col[2].siColId = 3; PTRCGRPI_col[2].szName = "Deleted";  PTRCGRPI_col[2].siType = 2; PTRCGRPI_col[2].lPrec = 5;  PTRCGRPI_col[2].lBegPos = 20; PTRCGRPI_col[2].lEndPos = 28; PTRCGRPI_col[2].lMaxLen = 8;
			PTRCGRPI_col[3].siColId = 4; PTRCGRPI_col[3].szName = "Audit";    PTRCGRPI_col[3].siType = 2; PTRCGRPI_col[3].lPrec = 10; PTRCGRPI_col[3].lBegPos = 30; PTRCGRPI_col[3].lEndPos = 38; PTRCGRPI_col[3].lMaxLen = 8;

			PTRCGRPI_idx = new List<stHdrOO4Oindex>();
			// siColIdxId lists siColId values, so { 1, 2 } keys on PtRcGrp then PtRecall. lKeyLen
			// is ten per key column, 2 × 10 = 20.
			PTRCGRPI_idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTRCGRPI", siIdxId = 1, szName = "PTRCGRPI_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[2] { 1, 2 }
			});

			PTRCGRPI_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTRCGRPI", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = PTRCGRPI_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTRCGRPI_idx
			};
		}
	}
}
