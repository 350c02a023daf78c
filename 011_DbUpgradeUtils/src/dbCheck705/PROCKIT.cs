/*
 * Describes the PROCKIT table: the constructor fills a column list and an index list, then builds
 * the table header that refers to both, and GetTableDefn returns that header. The lists are built
 * first because the header reads them when it is created. Each column ends at lBegPos + lMaxLen,
 * and the next one starts two positions later.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PROCKIT
	{
		public List<stHdrOO4Ocol> PROCKIT_col { get; set; }
		public List<stHdrOO4Oindex> PROCKIT_idx { get; set; }
		public stHdrOO4Otbl PROCKIT_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PROCKIT_tab;
		}
		
		public PROCKIT()
		{
			// ProcFrom spans 0 + 8 = 8, so ProcTo begins at 10; the last column ends at 70, which
			// gives lRecSize 72.
			PROCKIT_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() {siColId=1,szName="ProcFrom",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="ProcTo",siType=96,lPrec=7,lBegPos=10,lEndPos=18,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=3,szName="KitType",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
				new stHdrOO4Ocol() {siColId=4,szName="ProvType",siType=96,lPrec=1,lBegPos=29,lEndPos=31,lMaxLen=2},
				new stHdrOO4Ocol() {siColId=5,szName="ProcKit",siType=2,lPrec=10,lBegPos=33,lEndPos=41,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=6,szName="Type",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=7,szName="Sundry",siType=96,lPrec=6,lBegPos=53,lEndPos=60,lMaxLen=7},
				new stHdrOO4Ocol() {siColId=8,szName="SundryFrq",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8}
			};
			
			PROCKIT_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex() {
					// lKeyLen is the sum of lMaxLen + 2 over the key columns: siColId 5 (ProcKit)
					// gives 10, and ProcFrom plus ProcTo give 10 + 10 = 20.
					szTableName="PROCKIT",siIdxId=1,szName="PROCKIT_PRIMARY",siPrimary=1,siUnique=1,
					siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{5}
				},
				new stHdrOO4Oindex() {
					szTableName="PROCKIT",siIdxId=2,szName="PROCKIT_PROCKEY",siPrimary=0,siUnique=0,
					siFldsInKey=2,lKeyLen=20,siColIdxId = new short[]{1,2}
				}
			};

			// siNumCol and siNumIdx match the list counts (8 and 2), and siPrimaryIdx 0 matches
			// the list position of PROCKIT_PRIMARY.
			PROCKIT_tab = new stHdrOO4Otbl()
			{
				szTableName = "PROCKIT",
				siNumCol = 8,
				lRecSize = 72,
				lBufSize = 90,
				pColumn = this.PROCKIT_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = this.PROCKIT_idx
			};
		}
	}
}
