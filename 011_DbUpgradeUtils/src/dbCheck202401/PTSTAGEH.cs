/// <summary>
///  [DBCheck] tables file defines the table structure to be used in a C# project.
/// </summary>

/// Standard .NET namespaces to include
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 
{
	/// <summary>
	/// Header file for the PTSTAGEH table
	/// </summary>
	public class PTSTAGEH
	{
		/// <summary>
		/// Seven columns: PTSTAGE's six columns shifted by one siColId and 10 positions, after
		/// PtStageH at 0 to 8. StageCode therefore spans 40 to 42.
		/// </summary>
		public List<stHdrOO4Ocol> PTSTAGEH_col { get; set; }
		/// <summary>
		/// Three index descriptors. siPrimaryIdx picks one of them by zero-based list position.
		/// </summary>
		public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
		public stHdrOO4Otbl PTSTAGEH_tab { get; set; }

		/// <summary>
		/// Returns whatever PTSTAGEH_tab currently holds.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PTSTAGEH_tab;
		}

		/// <summary>
		/// The table descriptor is built last because it takes PTSTAGEH_col and PTSTAGEH_idx, which
		/// are null before their assignments.
		/// </summary>
		public PTSTAGEH()
		{
	// Column structure stHdrOO4Ocol PTSTAGEH_col

			PTSTAGEH_col = new List<stHdrOO4Ocol>() 
			{ new stHdrOO4Ocol() { siColId=1 , szName="PtStageH" , siType=2 , lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=2 , szName="PtStage" , siType=2 , lPrec=10 , lBegPos=10 , lEndPos=18 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=3 , szName="Appointment" , siType=2 , lPrec=10 , lBegPos=20 , lEndPos=28 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=4 , szName="StageSet" , siType=2 , lPrec=10 , lBegPos=30 , lEndPos=38 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=5 , szName="StageCode" , siType=96 , lPrec=1 , lBegPos=40 , lEndPos=42 , lMaxLen=2 }, 
			new stHdrOO4Ocol() { siColId=6 , szName="StageStart" , siType=12 , lPrec=1 , lBegPos=44 , lEndPos=52 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=7 , szName="Audit" , siType=2 , lPrec=10 , lBegPos=54 , lEndPos=62 , lMaxLen=8 } } ;

			// APPTKEY keys on siColId 3 (Appointment) and PTSTAGEKEY on siColId 2 (PtStage), both
			// non-unique; PRIMARY is unique on siColId 1.
			PTSTAGEH_idx = new List<stHdrOO4Oindex>() {new stHdrOO4Oindex() { szTableName="PTSTAGEH" , siIdxId=1 , szName="PTSTAGEH_APPTKEY" , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=10 , siColIdxId=new short[] {3} }, new stHdrOO4Oindex() { szTableName="PTSTAGEH" , siIdxId=2 , szName="PTSTAGEH_PRIMARY" , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=10 , siColIdxId=new short[] {1} }, new stHdrOO4Oindex() { szTableName="PTSTAGEH" , siIdxId=3 , szName="PTSTAGEH_PTSTAGEKEY" , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=10 , siColIdxId=new short[] {2} } } ; // primary key!

			// lRecSize 64 is Audit's lEndPos 62 plus 2. siPrimaryIdx 1 points at PTSTAGEH_PRIMARY,
			// the middle of the three entries. siNumCol 7 and siNumIdx 3 must be updated by hand
			// if the lists change.
			PTSTAGEH_tab = new stHdrOO4Otbl() { szTableName="PTSTAGEH"  , siNumCol=7 , lRecSize=64 , lBufSize=90 , pColumn=PTSTAGEH_col , siNumIdx=3 , siPrimaryIdx=1 , pIndex=PTSTAGEH_idx  } ; // 'PTSTAGEH'

		}
	}
}
