/*
 * Describes the STERKIT table: four columns, two non-unique single-column indexes on Kit and
 * OuterBarCode, and a unique primary index on SterBat plus Kit that is added last. GetTableDefn
 * returns the table entry built from these lists.
 */
#pragma warning disable 1591
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  /// <summary>	
  /// STERKIT dBase table object wrapper.
  /// </summary>
  public class STERKIT  
  {
#region Column Properties Name
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> STERKIT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> STERKIT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl		STERKIT_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return STERKIT_tab; }
#endregion	

     
	public STERKIT()
	{
	STERKIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>(){ 			
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 1, szName = "SterBat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 2, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 3, szName = "OuterBarCode", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 4, szName = "PostSterBat", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }
		};

	STERKIT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

	// Kit's 31 bytes plus the 2-byte gap give lKeyLen 33, and the same sum holds for OuterBarCode
	// on the next line.
	STERKIT_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STERKIT", siIdxId = 1, szName = "STERKIT_KITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 2  } } );
	STERKIT_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STERKIT", siIdxId = 2, szName = "STERKIT_OUTERBARCODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 3  } } );
	// The primary key spans SterBat (8 + 2) and Kit (31 + 2), so lKeyLen is 10 + 33 = 43.
	STERKIT_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STERKIT", siIdxId = 3, szName = "STERKIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] { 1, 2  } } );

	// The primary index is third in the list, so siPrimaryIdx is its zero-based position 2, while
	// its siIdxId is 3. Reordering the Add calls requires changing this value.
	STERKIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl (){szTableName = "STERKIT", siNumCol = 4, lRecSize = 86, lBufSize = 98, pColumn = STERKIT_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = STERKIT_idx};
	}

  }
}
