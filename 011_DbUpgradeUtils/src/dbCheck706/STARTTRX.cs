/*
 * Builds, in its constructor, a fixed layout for the STARTTRX table: seven column entries with
 * byte offsets, three index entries that point at columns by siColId, and one table entry that
 * bundles both lists with record and buffer sizes. Callers construct the object and then read the
 * definition through GetTableDefn.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  /// <summary>	
  /// STARTTRX dBase table object wrapper.
  /// </summary>
  public class STARTTRX  
  {
#region Column Properties Name
		/// <summary>
		/// Each entry's lMaxLen equals lEndPos minus lBegPos, and the next column begins two bytes
		/// after the previous lEndPos. For example, StartTrx spans 0–8 and StartChk starts at 10.
		/// </summary>
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> STARTTRX_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> STARTTRX_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl		STARTTRX_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return STARTTRX_tab; }
#endregion	

     
	public STARTTRX()
	{
	STARTTRX_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>(){ 			
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 1, szName = "StartTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 2, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
		};

	STARTTRX_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

	// lKeyLen is the sum of each key column's slot width, lMaxLen plus 2. StartTrx gives 8 + 2 =
	// 10, and the three columns of STARTTRX_TRXKEY give 3 × 10 = 30.
	STARTTRX_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STARTTRX", siIdxId = 1, szName = "STARTTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1  } } );
	STARTTRX_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STARTTRX", siIdxId = 2, szName = "STARTTRX_STARTCHK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2  } } );
	STARTTRX_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STARTTRX", siIdxId = 3, szName = "STARTTRX_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5  } } );

	// lRecSize 70 is the last lEndPos 68 plus the 2-byte gap, and siPrimaryIdx 0 is the list
	// position of STARTTRX_PRIMARY. pColumn and pIndex hold the same list instances as the
	// properties, so later edits to those lists show here, but siNumCol and siNumIdx do not follow
	// them.
	STARTTRX_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl (){szTableName = "STARTTRX", siNumCol = 7, lRecSize = 70, lBufSize = 102, pColumn = STARTTRX_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = STARTTRX_idx};
	}

  }
}
