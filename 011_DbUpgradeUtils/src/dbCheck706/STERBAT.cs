/*
 * Sets out the STERBAT table: six columns, one unique primary index on SterBat, and a table entry
 * tying both lists together for GetTableDefn.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  /// <summary>	
  /// STERBAT dBase table object wrapper.
  /// </summary>
  public class STERBAT  
  {
#region Column Properties Name
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> STERBAT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> STERBAT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl		STERBAT_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return STERBAT_tab; }
#endregion	

     
	public STERBAT()
	{
	// Types are mixed here. DispCode (type 96, lPrec 6) takes 7 bytes at 20–27, BatchNumber (type
	// 1, lPrec 12) takes 13 bytes at 29–42, and ExpiryDate resumes two bytes later at 44.
	STERBAT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>(){ 			
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 1, szName = "SterBat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 3, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 4, szName = "BatchNumber", siType = 1, lPrec = 12, lBegPos = 29, lEndPos = 42, lMaxLen = 13 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 5, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 44, lEndPos = 52, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 54, lEndPos = 62, lMaxLen = 8 }
		};

	STERBAT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

	// lKeyLen 10 is SterBat's 8 bytes plus its 2-byte gap.
	STERBAT_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STERBAT", siIdxId = 1, szName = "STERBAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1  } } );

	// lRecSize 64 is Audit's lEndPos 62 plus 2, and siPrimaryIdx 0 is the list position of
	// STERBAT_PRIMARY.
	STERBAT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl (){szTableName = "STERBAT", siNumCol = 6, lRecSize = 64, lBufSize = 82, pColumn = STERBAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STERBAT_idx};
	}

  }
}
