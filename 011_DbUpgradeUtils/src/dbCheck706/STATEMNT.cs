/*
 * Describes the STATEMNT table layout: the constructor fills twelve column entries laid end to end
 * in a 120-byte record and adds a single two-column primary index. It then wraps both lists in the
 * table entry that GetTableDefn returns. Nothing is computed at run time; every offset and size is
 * a literal that must agree with the others.
 */
#pragma warning disable 1591
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  /// <summary>	
  /// STATEMNT dBase table object wrapper.
  /// </summary>
  public class STATEMNT  
  {
#region Column Properties Name
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> STATEMNT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> STATEMNT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl		STATEMNT_tab { get; set; }

		/// <summary>
		/// Returns whatever STATEMNT_tab holds at the time of the call, so reassigning that
		/// property after construction changes what this method returns.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return STATEMNT_tab; }
#endregion	

     
	public STATEMNT()
	{
	// Every column here sits in a 10-byte slot of 8 data bytes plus a 2-byte gap, so column n
	// begins at (n − 1) × 10. Amount, with siColId 10, therefore spans 90–98, and the type 12 Date
	// column takes the same 8 bytes.
	STATEMNT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>(){ 			
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 2, szName = "ItemId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 8, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 9, szName = "PlanItem", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 10, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 11, szName = "Amount1", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }
			,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol () { siColId = 12, szName = "Amount2", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }
		};

	STATEMNT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

	// The key joins Id and ItemId, so siFldsInKey is 2, siColIdxId lists their siColId values 1
	// and 2, and lKeyLen is 10 + 10 = 20.
	STATEMNT_idx.Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex ()  { szTableName = "STATEMNT", siIdxId = 1, szName = "STATEMNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2  } } );

	// siNumCol 12 and siNumIdx 1 match the list counts, and lRecSize 120 is the last lEndPos 118
	// plus 2.
	STATEMNT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl (){szTableName = "STATEMNT", siNumCol = 12, lRecSize = 120, lBufSize = 186, pColumn = STATEMNT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STATEMNT_idx};
	}

  }
}
