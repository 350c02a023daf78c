/// <summary>
///  [DBCheck] tables file defines the table structure to be used in a C# project.
/// </summary>

/// Standard .NET namespaces to include
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 
{
	/// <summary>
	/// Header file for the PTSDOSEH table
	/// </summary>
	public class PTSDOSEH
	{
		public List<stHdrOO4Ocol> PTSDOSEH_col { get; set; }
		public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
		public stHdrOO4Otbl PTSDOSEH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PTSDOSEH_tab;
		}

		/// <summary>
		/// Column byte ranges leave a 2-byte gap after each column, so each lBegPos is the previous
		/// lEndPos plus 2 (0-8, then 10-18, and so on up to 60-68). lRecSize of 70 is the last
		/// lEndPos 68 plus that gap, so moving or resizing a column shifts every later position and
		/// the record size.
		/// </summary>
		public PTSDOSEH()
		{
	// Column structure stHdrOO4Ocol PTSDOSEH_col

			PTSDOSEH_col = new List<stHdrOO4Ocol>() 
			{ new stHdrOO4Ocol() { siColId=1 , szName="PtSDoseH" , siType=2 , lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=2 , szName="PtSDose" , siType=2 , lPrec=10 , lBegPos=10 , lEndPos=18 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=3 , szName="PtSDrug" , siType=2 , lPrec=10 , lBegPos=20 , lEndPos=28 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=4 , szName="EntryTime" , siType=12 , lPrec=1 , lBegPos=30 , lEndPos=38 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=5 , szName="Amount" , siType=2 , lPrec=10 , lBegPos=40 , lEndPos=48 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=6 , szName="Deleted" , siType=2 , lPrec=5 , lBegPos=50 , lEndPos=58 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=7 , szName="Audit" , siType=2 , lPrec=10 , lBegPos=60 , lEndPos=68 , lMaxLen=8 } } ;

			// siColIdxId holds the 1-based siColId of the key column, here PtSDoseH. lKeyLen of 10
			// matches that column's lPrec.
			PTSDOSEH_idx = new List<stHdrOO4Oindex>() {new stHdrOO4Oindex() { szTableName="PTSDOSEH" , siIdxId=1 , szName="PTSDOSEH_PRIMARY" , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=10 , siColIdxId=new short[] {1} } } ; // primary key!

			// siPrimaryIdx is a zero-based position in pIndex, so 0 names the only index. siNumCol
			// and siNumIdx must match the list counts (7 and 1).
			PTSDOSEH_tab = new stHdrOO4Otbl() { szTableName="PTSDOSEH"  , siNumCol=7 , lRecSize=70 , lBufSize=106 , pColumn=PTSDOSEH_col , siNumIdx=1 , siPrimaryIdx=0 , pIndex=PTSDOSEH_idx  } ; // 'PTSDOSEH'

		}
	}
}
