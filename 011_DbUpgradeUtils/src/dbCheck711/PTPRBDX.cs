/*
 * Builds the PTPRBDX table layout: four eight-byte columns at offsets 0, 10, 20 and 30, two
 * indexes, and a table descriptor that GetTableDefn returns, with lRecSize 40 being the last
 * lEndPos 38 plus two.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class PTPRBDX
	{
		public List<stHdrOO4Ocol> PTPRBDX_col { get; set; }
		public List<stHdrOO4Oindex> PTPRBDX_idx { get; set; }
		public stHdrOO4Otbl PTPRBDX_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PTPRBDX_tab;
		}

		public PTPRBDX()
		{

			PTPRBDX_col = new List<stHdrOO4Ocol> { 
				new stHdrOO4Ocol{ siColId=1, szName="PtPrb", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol{ siColId=2, szName="TxPDx", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol{ siColId=3, szName="Deleted", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol{ siColId=4, szName="Audit", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8}
			};

			List<stHdrOO4Oindex> tmpPTPRBDX_idx = new List<stHdrOO4Oindex>();
			// The primary key lists column 2 before column 1, so its key order is TxPDx then
			// PtPrb, and its lKeyLen 20 is the two lPrec values of 10 added together; the second
			// index covers PtPrb alone.
			tmpPTPRBDX_idx.Add(new stHdrOO4Oindex { szTableName="PTPRBDX", siIdxId=1, szName="PTPRBDX_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[]{ 2,1 } });
			tmpPTPRBDX_idx.Add(new stHdrOO4Oindex { szTableName="PTPRBDX", siIdxId=2, szName="PTPRBDX_PTPRB", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{ 1 } });
			PTPRBDX_idx = tmpPTPRBDX_idx;

			PTPRBDX_tab = new stHdrOO4Otbl() { szTableName="PTPRBDX", siNumCol=4, lRecSize=40, lBufSize=58, pColumn = PTPRBDX_col, siNumIdx=2, siPrimaryIdx=0, pIndex = PTPRBDX_idx };
		}
	}
}
