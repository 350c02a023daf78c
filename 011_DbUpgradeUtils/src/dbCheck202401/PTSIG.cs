/// <summary>
///  [DBCheck] tables file defines the table structure to be used in a C# project.
/// </summary>

/// Standard .NET namespaces to include
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401 
{
	/// <summary>
	/// Header file for the PTSIG table
	/// </summary>
	public class PTSIG
	{
		public List<stHdrOO4Ocol> PTSIG_col { get; set; }
		public List<stHdrOO4Oindex> PTSIG_idx { get; set; }
		public stHdrOO4Otbl PTSIG_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PTSIG_tab;
		}

		/// <summary>
		/// SIGNATURE is a single 484-byte column (10-494). Denied therefore starts at 496, after
		/// the 2-byte gap, and lRecSize of 506 is 504 plus 2. Resizing SIGNATURE shifts Denied and
		/// the record size.
		/// </summary>
		public PTSIG()
		{
	// Column structure stHdrOO4Ocol PTSIG_col

			PTSIG_col = new List<stHdrOO4Ocol>() 
			{ new stHdrOO4Ocol() { siColId=1 , szName="PtSig" , siType=2 , lPrec=10 , lBegPos=0 , lEndPos=8 , lMaxLen=8 }, 
			new stHdrOO4Ocol() { siColId=2 , szName="SIGNATURE" , siType=113 , lPrec=1 , lBegPos=10 , lEndPos=494 , lMaxLen=484 }, 
			new stHdrOO4Ocol() { siColId=3 , szName="Denied" , siType=2 , lPrec=5 , lBegPos=496 , lEndPos=504 , lMaxLen=8 } } ;

			// The only index is the primary key on column 1 (PtSig). lKeyLen of 10 matches that
			// column's lPrec.
			PTSIG_idx = new List<stHdrOO4Oindex>() {new stHdrOO4Oindex() { szTableName="PTSIG" , siIdxId=1 , szName="PTSIG_PRIMARY" , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=10 , siColIdxId=new short[] {1} } } ; // primary key!

			// siPrimaryIdx of 0 is the zero-based position of PTSIG_PRIMARY in pIndex.
			PTSIG_tab = new stHdrOO4Otbl() { szTableName="PTSIG"  , siNumCol=3 , lRecSize=506 , lBufSize=514 , pColumn=PTSIG_col , siNumIdx=1 , siPrimaryIdx=0 , pIndex=PTSIG_idx  } ; // 'PTSIG'

		}
	}
}
