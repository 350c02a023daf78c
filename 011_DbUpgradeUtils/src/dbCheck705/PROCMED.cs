/*
 * Builds the PROCMED table definition: eleven column descriptors, a single primary index on
 * Procedure, and a header that refers to both, which GetTableDefn returns. The columns are
 * fixed-width slots laid end to end with a gap of two. Any change in width therefore shifts every
 * later lBegPos and lEndPos, as well as lRecSize.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class PROCMED
	{
		public List<stHdrOO4Ocol> PROCMED_col { get; set; }
		public List<stHdrOO4Oindex> PROCMED_idx { get; set; }
		public stHdrOO4Otbl PROCMED_tab { get; set; }
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.PROCMED_tab;
		}
		
		public PROCMED()
		{
			// Each ICDCode column takes lMaxLen 11 (lPrec 10 + 1): ICDCode1 runs from 10 to 21,
			// and ICDCode2 starts at 23. Modifier3 and Modifier4 come after ICDType, at 91 and 96,
			// so the list follows siColId order rather than name order.
			PROCMED_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol() {siColId=1,szName="Procedure",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="ICDCode1",siType=96,lPrec=10,lBegPos=10,lEndPos=21,lMaxLen=11},
				new stHdrOO4Ocol() {siColId=3,szName="ICDCode2",siType=96,lPrec=10,lBegPos=23,lEndPos=34,lMaxLen=11},
				new stHdrOO4Ocol() {siColId=4,szName="ICDCode3",siType=96,lPrec=10,lBegPos=36,lEndPos=47,lMaxLen=11},
				new stHdrOO4Ocol() {siColId=5,szName="ICDCode4",siType=96,lPrec=10,lBegPos=49,lEndPos=60,lMaxLen=11},
				new stHdrOO4Ocol() {siColId=6,szName="PlaceCode",siType=96,lPrec=6,lBegPos=62,lEndPos=69,lMaxLen=7},
				new stHdrOO4Ocol() {siColId=7,szName="Modifier",siType=96,lPrec=2,lBegPos=71,lEndPos=74,lMaxLen=3},
				new stHdrOO4Ocol() {siColId=8,szName="Modifier2",siType=96,lPrec=2,lBegPos=76,lEndPos=79,lMaxLen=3},
				new stHdrOO4Ocol() {siColId=9,szName="ICDType",siType=2,lPrec=5,lBegPos=81,lEndPos=89,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=10,szName="Modifier3",siType=96,lPrec=2,lBegPos=91,lEndPos=94,lMaxLen=3},
				new stHdrOO4Ocol() {siColId=11,szName="Modifier4",siType=96,lPrec=2,lBegPos=96,lEndPos=99,lMaxLen=3}
			};
			
			PROCMED_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex() {
					szTableName="PROCMED",siIdxId=1,szName="PROCMED_PRIMARY",siPrimary=1,siUnique=1,
					siFldsInKey=1,lKeyLen=10,siColIdxId = new short[]{1}
				}
			};

			PROCMED_tab = new stHdrOO4Otbl()
			{
				szTableName = "PROCMED",
				siNumCol = 11,
				lRecSize = 101,
				lBufSize = 130,
				pColumn = this.PROCMED_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.PROCMED_idx
			};
		}
	}
}
