/*
 * Holds the layout of the EMAILSET table, which has one index: seven column descriptors, one
 * primary index, and the table descriptor that combines them. All of it is fixed when the
 * constructor runs, and GetTableDefn hands back that descriptor unchanged.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using System.Data.Odbc;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck708
{
	public class EMAILSET
	{


		public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
		//*********List of Columns *************


		public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
		//*********List of Indexs *************

		public stHdrOO4Otbl EMAILSET_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return EMAILSET_tab;
		}

		public EMAILSET()
		{

			// The text columns get lPrec + 1 bytes, so FromAddress spans 0 to 256. Numeric columns
			// such as SmtpPort take an 8-byte slot whatever their lPrec, so SmtpPort runs from 774
			// to 782.
			EMAILSET_col =
			new List<stHdrOO4Ocol> {
		new stHdrOO4Ocol {siColId=1, szName="FromAddress", 		siType=1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256},
new stHdrOO4Ocol {siColId=2, szName="FromName", 		siType=1, lPrec=255, lBegPos=258, lEndPos=514, lMaxLen=256},
new stHdrOO4Ocol {siColId=3, szName="SmtpServerURL", 		siType=1, lPrec=255, lBegPos=516, lEndPos=772, lMaxLen=256},
new stHdrOO4Ocol {siColId=4, szName="SmtpPort", 		siType=2, lPrec=10, lBegPos=774, lEndPos=782, lMaxLen=8},
new stHdrOO4Ocol {siColId=5, szName="UseSSL", 		siType=2, lPrec=5, lBegPos=784, lEndPos=792, lMaxLen=8},
new stHdrOO4Ocol {siColId=6, szName="SmtpUser", 		siType=1, lPrec=255, lBegPos=794, lEndPos=1050, lMaxLen=256},
new stHdrOO4Ocol {siColId=7, szName="SmtpPass", 		siType=1, lPrec=100, lBegPos=1052, lEndPos=1153, lMaxLen=101}}; //7 columns


			List<stHdrOO4Oindex> EMAILSET_L = new List<stHdrOO4Oindex>();

			// Key length 258 is FromAddress's 256-byte slot plus two.
			EMAILSET_L.Add(new stHdrOO4Oindex { szTableName = "EMAILSET", siIdxId = 1, szName = "EMAILSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 1 } });

			EMAILSET_idx = EMAILSET_L;

		// With one index, siNumIdx is 1 and siPrimaryIdx is 0. lRecSize 1155 is SmtpPass's end of
		// 1153 plus two.
		EMAILSET_tab = new stHdrOO4Otbl { szTableName="EMAILSET", siNumCol=7, lRecSize=1155, lBufSize=1174, pColumn= EMAILSET_col, siNumIdx= 1, siPrimaryIdx=0, pIndex=EMAILSET_idx
		};

		}


	}
}
