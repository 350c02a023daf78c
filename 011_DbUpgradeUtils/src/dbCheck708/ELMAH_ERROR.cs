/*
 * Builds a fixed, in-memory description of the ELMAH$ERROR table: eleven column descriptors, three
 * index descriptors and one table descriptor that ties them together. The constructor does all the
 * work, so GetTableDefn only returns what construction already assembled, and nothing is read from
 * a database here. Column slots are laid end to end with a two-byte gap between them, and the
 * record size is the last slot's end plus two.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using System.Data.Odbc;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck708
{
	public class ELMAH_ERROR
	{


		public List<stHdrOO4Ocol> ELMAH_ERROR_col { get; set; }
		//*********List of Columns *************


		public List<stHdrOO4Oindex> ELMAH_ERROR_idx { get; set; }
		//*********List of Indexs *************

		public stHdrOO4Otbl ELMAH_ERROR_tab { get; set; }


		/// <summary>
		/// Returns the descriptor built in the constructor. It carries both the column list and the
		/// index list, so a caller needs no other member.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return ELMAH_ERROR_tab;
		}

		public ELMAH_ERROR()
		{

			// Each slot ends at lBegPos + lMaxLen, and the next slot starts two bytes later.
			// ERRORID spans 0 to 65, so APPLICATION starts at 67. For type 0 columns lMaxLen is
			// lPrec + 1 (64 gives 65). Columns of types 2 and 12 take 8 bytes.
			ELMAH_ERROR_col =
			new List<stHdrOO4Ocol> {
		new stHdrOO4Ocol {siColId=1, szName="ERRORID", 		siType=0, lPrec=64, lBegPos=0, lEndPos=65, lMaxLen=65},
new stHdrOO4Ocol {siColId=2, szName="APPLICATION", 		siType=0, lPrec=120, lBegPos=67, lEndPos=188, lMaxLen=121},
new stHdrOO4Ocol {siColId=3, szName="HOST", 		siType=0, lPrec=60, lBegPos=190, lEndPos=251, lMaxLen=61},
new stHdrOO4Ocol {siColId=4, szName="TYPE", 		siType=0, lPrec=200, lBegPos=253, lEndPos=454, lMaxLen=201},
new stHdrOO4Ocol {siColId=5, szName="SOURCE", 		siType=0, lPrec=120, lBegPos=456, lEndPos=577, lMaxLen=121},
new stHdrOO4Ocol {siColId=6, szName="MESSAGE", 		siType=0, lPrec=1000, lBegPos=579, lEndPos=1580, lMaxLen=1001},
new stHdrOO4Ocol {siColId=7, szName="USERNAME", 		siType=0, lPrec=100, lBegPos=1582, lEndPos=1683, lMaxLen=101},
new stHdrOO4Ocol {siColId=8, szName="STATUSCODE", 		siType=2, lPrec=0, lBegPos=1685, lEndPos=1693, lMaxLen=8},
new stHdrOO4Ocol {siColId=9, szName="TIMEUTC", 		siType=12, lPrec=1, lBegPos=1695, lEndPos=1703, lMaxLen=8},
new stHdrOO4Ocol {siColId=10, szName="SEQUENCENUMBER", 		siType=2, lPrec=0, lBegPos=1705, lEndPos=1713, lMaxLen=8},
new stHdrOO4Ocol {siColId=11, szName="ALLXML", 		siType=0, lPrec=4000, lBegPos=1715, lEndPos=5716, lMaxLen=4001}}; //11 columns


			List<stHdrOO4Oindex> ELMAH_ERROR_L = new List<stHdrOO4Oindex>();

			ELMAH_ERROR_L.Add(new stHdrOO4Oindex { szTableName = "ELMAH$ERROR", siIdxId = 1, szName = "ELMAH$ERROR_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 67, siColIdxId = new short[] { 1 } });
			// The key length 123 equals column 2's 121-byte slot plus two. The same rule gives the
			// primary key its 67 from ERRORID's 65.
			ELMAH_ERROR_L.Add(new stHdrOO4Oindex { szTableName = "ELMAH$ERROR", siIdxId = 2, szName = "IDX_ELMAH$ERROR_APP_TIME_SEQ", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 123, siColIdxId = new short[] { 2, 0, 0 } });
			// This unique entry lists no key columns, so its field count and key length are both
			// zero.
			ELMAH_ERROR_L.Add(new stHdrOO4Oindex { szTableName = "ELMAH$ERROR", siIdxId = 3, szName = "SYS_IL0000035208C00011$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

			ELMAH_ERROR_idx = ELMAH_ERROR_L;

		// lRecSize 5718 is ALLXML's end of 5716 plus two. siPrimaryIdx 0 is the zero-based
		// position of ELMAH$ERROR_PK in the index list.
		ELMAH_ERROR_tab = new stHdrOO4Otbl { szTableName="ELMAH$ERROR", siNumCol=11, lRecSize=5718, lBufSize=5782, pColumn= ELMAH_ERROR_col, siNumIdx= 3, siPrimaryIdx=0, pIndex=ELMAH_ERROR_idx
		};

		}


	}
}
