/*
 * Describes the CANCEL table as fixed data. The constructor fills a list of seven stHdrOO4Ocol
 * column entries and a list holding one primary index. It then builds a stHdrOO4Otbl that points
 * to both lists, and GetTableDefn returns that table.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CANCEL
	{
		public List<stHdrOO4Ocol> CANCEL_col { get; set; }
		public List<stHdrOO4Oindex> CANCEL_idx { get; set; }
		/// <summary>
		/// Built last in the constructor because it takes CANCEL_col and CANCEL_idx as pColumn and
		/// pIndex. Its lRecSize of 91 is the last column's lEndPos of 89 plus two.
		/// </summary>
		public stHdrOO4Otbl CANCEL_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return (CANCEL_tab);
		}


		public CANCEL()
		{
			// Populate Column Info
			
			CANCEL_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol { siColId=1, szName="Cancel", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
				new stHdrOO4Ocol { siColId=3, szName="Excused", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
				new stHdrOO4Ocol { siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8},
				new stHdrOO4Ocol { siColId=5, szName="Default", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8},
				new stHdrOO4Ocol { siColId=6, szName="ChargeCode", siType=96, lPrec=6, lBegPos=72, lEndPos=79, lMaxLen=7},
				new stHdrOO4Ocol { siColId=7, szName="Inactive", siType=2, lPrec=5, lBegPos=81, lEndPos=89, lMaxLen=8}			
				       };
			
			
			// Populate Index Info
			
			CANCEL_idx = new List<stHdrOO4Oindex>();
			
			// lKeyLen is the key column's lMaxLen plus two: Cancel has an lMaxLen of 7, which
			// gives 9.
			CANCEL_idx.Add(new stHdrOO4Oindex{szTableName="CANCEL", siIdxId=1, szName="CANCEL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new short[] { 1 }});
			
			// Populate TABLE Info
			
			CANCEL_tab = new stHdrOO4Otbl{szTableName="CANCEL", siNumCol=7, lRecSize=91, lBufSize=114, pColumn=CANCEL_col, siNumIdx=1, siPrimaryIdx=0, pIndex=CANCEL_idx};
    }
	}
}
