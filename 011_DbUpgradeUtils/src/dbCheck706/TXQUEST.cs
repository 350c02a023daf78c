/*
 * Builds the TXQUEST table description: ten columns, one primary index on the first column, and a
 * header that references both lists and is returned by GetTableDefn. All sizes and offsets are
 * literals that have to be kept in step by hand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class TXQUEST 
	{
		#region OO4O_Object_Definition
		public List<stHdrOO4Ocol> TXQUEST_col { get; set; }
		public List<stHdrOO4Oindex> TXQUEST_idx { get; set; }
		public stHdrOO4Otbl TXQUEST_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn ()
		{
			return TXQUEST_tab;
		}
		public TXQUEST ()
		{
			// Offsets keep the same two-position gap between columns. Heading ends at 30 + 13 =
			// 43, so Question starts at 45. The last lEndPos, 116, plus 2 gives the header's
			// lRecSize of 118.
			this.TXQUEST_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "TxQuest", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
				,new stHdrOO4Ocol() { siColId = 2, szName = "Module", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
				,new stHdrOO4Ocol() { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
				,new stHdrOO4Ocol() { siColId = 4, szName = "Heading", siType = 96, lPrec = 12, lBegPos = 30, lEndPos = 43, lMaxLen = 13 }
				,new stHdrOO4Ocol() { siColId = 5, szName = "Question", siType = 1, lPrec = 20, lBegPos = 45, lEndPos = 66, lMaxLen = 21 }
				,new stHdrOO4Ocol() { siColId = 6, szName = "ResponseType", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }
				,new stHdrOO4Ocol() { siColId = 7, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8 }
				,new stHdrOO4Ocol() { siColId = 8, szName = "RespCode", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 }
				,new stHdrOO4Ocol() { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 }
				,new stHdrOO4Ocol() { siColId = 10, szName = "Width", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 }
				};

			// define index
	

			TXQUEST_idx = new List<stHdrOO4Oindex>();
			// This is the only index: a unique primary key on column 1 (TxQuest). The header's
			// siPrimaryIdx 0 points at this first list entry.
			TXQUEST_idx.Add (new stHdrOO4Oindex() { szTableName = "TXQUEST", siIdxId = 1, szName = "TXQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1} });


			// define table
			TXQUEST_tab = new stHdrOO4Otbl()
			{
				szTableName = "TXQUEST", siNumCol = 10, lRecSize = 118, lBufSize = 162, pColumn = TXQUEST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TXQUEST_idx
			};


		}
		#endregion

	
	}
}
