/*
 * Defines the PROCPTYP table: three columns, one primary index over two of them, and the header
 * that GetTableDefn hands out once the constructor has built the lists it points to.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PROCPTYP
	{
		public List<stHdrOO4Ocol> PROCPTYP_col { get; set; }
		public List<stHdrOO4Oindex> PROCPTYP_idx { get; set; }
		public stHdrOO4Otbl PROCPTYP_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PROCPTYP_tab;
		}
		
		public PROCPTYP()
		{
			// Type ends at 14 + 8 = 22, so lRecSize is 24.
			PROCPTYP_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() {siColId=1,szName="Code",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="ProdType",siType=96,lPrec=1,lBegPos=10,lEndPos=12,lMaxLen=2},
				new stHdrOO4Ocol() {siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=14,lEndPos=22,lMaxLen=8}
			};
			
			PROCPTYP_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex() {
					// The primary key combines Code and ProdType; lKeyLen 14 is (8 + 2) + (2 + 2),
					// which is each column's lMaxLen plus two.
					szTableName="PROCPTYP",siIdxId=1,szName="PROCPTYP_PRIMARY",siPrimary=1,siUnique=1,
					siFldsInKey=2,lKeyLen=14,siColIdxId = new short[]{1,2}
				}
			};

			PROCPTYP_tab = new stHdrOO4Otbl()
			{
				szTableName = "PROCPTYP",
				siNumCol = 3,
				lRecSize = 24,
				lBufSize = 26,
				pColumn = this.PROCPTYP_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.PROCPTYP_idx
			};
		}
	}
}
