/*
 * Sets up the EOBADJ table's definition: seven columns and one primary index on EOBAdj, wrapped in
 * the table descriptor that GetTableDefn returns after construction.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using System.Data.Odbc;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck708
{
	public class EOBADJ
	{


		public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
		//*********List of Columns *************


		public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
		//*********List of Indexs *************

		public stHdrOO4Otbl EOBADJ_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return EOBADJ_tab;
		}

		public EOBADJ()
		{

			// Date is type 12 and Amount is type 2, and both have 8-byte slots. Amount's lPrec is
			// 0 and AdjStatus's is 5, yet their slots are the same size. ReferenceId, with lPrec
			// 100, gets 101 bytes.
			EOBADJ_col =
			new List<stHdrOO4Ocol> {
		new stHdrOO4Ocol {siColId=1, szName="EOBAdj", 		siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
new stHdrOO4Ocol {siColId=2, szName="EOBTSet", 		siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
new stHdrOO4Ocol {siColId=3, szName="Date", 		siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8},
new stHdrOO4Ocol {siColId=4, szName="AdjReason", 		siType=96, lPrec=2, lBegPos=30, lEndPos=33, lMaxLen=3},
new stHdrOO4Ocol {siColId=5, szName="Amount", 		siType=2, lPrec=0, lBegPos=35, lEndPos=43, lMaxLen=8},
new stHdrOO4Ocol {siColId=6, szName="AdjStatus", 		siType=2, lPrec=5, lBegPos=45, lEndPos=53, lMaxLen=8},
new stHdrOO4Ocol {siColId=7, szName="ReferenceId", 		siType=1, lPrec=100, lBegPos=55, lEndPos=156, lMaxLen=101}}; //7 columns


			List<stHdrOO4Oindex> EOBADJ_L = new List<stHdrOO4Oindex>();

			// lKeyLen 10 is EOBAdj's 8-byte slot plus two.
			EOBADJ_L.Add(new stHdrOO4Oindex { szTableName = "EOBADJ", siIdxId = 1, szName = "EOBADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

			EOBADJ_idx = EOBADJ_L;

		// lRecSize 158 is ReferenceId's end of 156 plus two. siPrimaryIdx 0 is the position of the
		// only index.
		EOBADJ_tab = new stHdrOO4Otbl { szTableName="EOBADJ", siNumCol=7, lRecSize=158, lBufSize=186, pColumn= EOBADJ_col, siNumIdx= 1, siPrimaryIdx=0, pIndex=EOBADJ_idx
		};

		}


	}
}
