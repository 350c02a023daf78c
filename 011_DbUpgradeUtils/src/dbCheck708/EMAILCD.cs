/*
 * Describes the EMAILCD table as data: eight column descriptors, two index descriptors, and a
 * table descriptor built from both in the constructor, which GetTableDefn then returns. Both lists
 * are filled before the table descriptor is created, because it receives them as pColumn and
 * pIndex. If it were built first, it would be handed null lists.
 */
using System;
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using System.Data.Odbc;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck708
{
	public class EMAILCD
	{


		public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
		//*********List of Columns *************


		public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
		//*********List of Indexs *************

		public stHdrOO4Otbl EMAILCD_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return EMAILCD_tab;
		}

		public EMAILCD()
		{

			// Offsets follow a chain: EMailCd occupies 0 to 7 (lPrec 6 plus one), and Description
			// starts two bytes later at 9. BODY, of type 113, has lMaxLen 484 even though its
			// lPrec is 1.
			EMAILCD_col =
			new List<stHdrOO4Ocol> {
		new stHdrOO4Ocol {siColId=1, szName="EMailCd", 		siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
new stHdrOO4Ocol {siColId=2, szName="Description", 		siType=1, lPrec=50, lBegPos=9, lEndPos=60, lMaxLen=51},
new stHdrOO4Ocol {siColId=3, szName="Type", 		siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8},
new stHdrOO4Ocol {siColId=4, szName="Priority", 		siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8},
new stHdrOO4Ocol {siColId=5, szName="Subject", 		siType=1, lPrec=100, lBegPos=82, lEndPos=183, lMaxLen=101},
new stHdrOO4Ocol {siColId=6, szName="FileName", 		siType=1, lPrec=255, lBegPos=185, lEndPos=441, lMaxLen=256},
new stHdrOO4Ocol {siColId=7, szName="BODY", 		siType=113, lPrec=1, lBegPos=443, lEndPos=927, lMaxLen=484},
new stHdrOO4Ocol {siColId=8, szName="AddNoteCode", 		siType=96, lPrec=6, lBegPos=929, lEndPos=936, lMaxLen=7}}; //8 columns


			List<stHdrOO4Oindex> EMAILCD_L = new List<stHdrOO4Oindex>();

			// lKeyLen 9 is EMailCd's 7-byte slot plus two.
			EMAILCD_L.Add(new stHdrOO4Oindex { szTableName = "EMAILCD", siIdxId = 1, szName = "EMAILCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
			// This unique entry lists no key columns, so siFldsInKey and lKeyLen are both zero.
			EMAILCD_L.Add(new stHdrOO4Oindex { szTableName = "EMAILCD", siIdxId = 2, szName = "SYS_IL0000035085C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

			EMAILCD_idx = EMAILCD_L;

			// lRecSize 938 is AddNoteCode's end of 936 plus two. siNumCol and siNumIdx repeat the
			// list counts, 8 and 2.
			EMAILCD_tab = new stHdrOO4Otbl { szTableName="EMAILCD", siNumCol=8, lRecSize=938, lBufSize=962, pColumn= EMAILCD_col, siNumIdx= 2, siPrimaryIdx=0, pIndex=EMAILCD_idx
		};

		}


	}
}
