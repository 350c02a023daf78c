/*
 * Defines the STATUS table layout as literals: fourteen columns mixing 8-byte type 2 fields with
 * type 96 text fields, plus a primary index over the first two columns. The constructor links the
 * two lists into the table entry that GetTableDefn hands back. Offsets, key length and record size
 * all depend on each other, so they change together.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  /// <summary>	
  /// STATUS dBase table object wrapper.
  /// </summary>
  public class STATUS  
  {
#region Column Properties Name
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> STATUS_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> STATUS_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl		STATUS_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return STATUS_tab; }
#endregion	

     
	public STATUS()
	{
	// Type 96 columns, like type 1, take lPrec + 1 bytes. Status, with lPrec 6, spans 10–17 (7
	// bytes), and Description, with lPrec 30, spans 19–50, so offsets after a text column no
	// longer fall on multiples of 10.
	STATUS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>(){ 			
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 2, szName = "Status", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 5, szName = "DefaultOther", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 6, szName = "Submit", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 82, lEndPos = 90, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 8, szName = "MakeInactive", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 9, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 11, szName = "ReactivateRecall", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 12, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 132, lEndPos = 139, lMaxLen = 7 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 13, szName = "RecallStatus", siType = 96, lPrec = 6, lBegPos = 141, lEndPos = 148, lMaxLen = 7 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 14, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 }
		};

	// The list holds one index, so siNumIdx below is 1, and siPrimaryIdx 0 points at it.
	STATUS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

	// The primary key joins Type and Status, so lKeyLen 19 is Type's 8 + 2 plus Status's 7 + 2.
	STATUS_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STATUS", siIdxId = 1, szName = "STATUS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2  } } );

	// lRecSize 159 is RecallType's lEndPos 157 plus 2, and siNumCol 14 matches the number of
	// column entries.
	STATUS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl (){szTableName = "STATUS", siNumCol = 14, lRecSize = 159, lBufSize = 222, pColumn = STATUS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STATUS_idx};
	}

  }
}
