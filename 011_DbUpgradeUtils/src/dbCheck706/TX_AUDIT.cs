/*
 * Describes the single-column TX_AUDIT table, with one primary index on that column and a header
 * returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class TX_AUDIT 
	{
		#region OO4O_Object_Definition
		public List<stHdrOO4Ocol> TX_AUDIT_col { get; set; }
		public List<stHdrOO4Oindex> TX_AUDIT_idx { get; set; }
		public stHdrOO4Otbl TX_AUDIT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn ()
		{
			return TX_AUDIT_tab;
		}
		public TX_AUDIT ()
		{
			// The one column spans 0 to 8, so the header's lRecSize is 8 + 2 = 10.
			this.TX_AUDIT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "AuditDate", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
				};

			// define index
	

			TX_AUDIT_idx = new List<stHdrOO4Oindex>();
			// lKeyLen is 10 even though the column's lMaxLen is 8, the same per-column key length
			// the other indexes use.
			TX_AUDIT_idx.Add (new stHdrOO4Oindex() { szTableName = "TX_AUDIT", siIdxId = 1, szName = "TX_AUDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1} });


			// define table
			TX_AUDIT_tab = new stHdrOO4Otbl()
			{
				szTableName = "TX_AUDIT", siNumCol = 1, lRecSize = 10, lBufSize = 10, pColumn = TX_AUDIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TX_AUDIT_idx
			};


		}
		#endregion

	
	}
}
