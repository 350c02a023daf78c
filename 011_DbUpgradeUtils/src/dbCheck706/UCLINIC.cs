/*
 * Describes the UCLINIC table: three columns keyed by the pair User and Clinic. The constructor
 * wires the columns and index into the header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class UCLINIC 
	{
		#region OO4O_Object_Definition
		public List<stHdrOO4Ocol> UCLINIC_col { get; set; }
		public List<stHdrOO4Oindex> UCLINIC_idx { get; set; }
		public stHdrOO4Otbl UCLINIC_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn ()
		{
			return UCLINIC_tab;
		}
		public UCLINIC ()
		{
			// Three 8-wide columns start at 0, 10 and 20. IsDefault ends at 28, so lRecSize is 30.
			this.UCLINIC_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
				,new stHdrOO4Ocol() { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
				,new stHdrOO4Ocol() { siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
				};

			// define index
	

			UCLINIC_idx = new List<stHdrOO4Oindex>();
			// Composite unique primary key on User and Clinic, with key length 2 × 10 = 20.
			UCLINIC_idx.Add (new stHdrOO4Oindex() { szTableName = "UCLINIC", siIdxId = 1, szName = "UCLINIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[]{1, 2} });


			// define table
			UCLINIC_tab = new stHdrOO4Otbl()
			{
				szTableName = "UCLINIC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = UCLINIC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = UCLINIC_idx
			};


		}
		#endregion

	
	}
}
