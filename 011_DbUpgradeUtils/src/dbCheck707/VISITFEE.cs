/*
 * Holds the layout of the small VISITFEE table: three columns, one primary index and a table entry
 * that references both lists. The constructor builds them in that order, and GetTableDefn returns
 * the table entry.
 */
namespace DbUpgradeUtils.dbCheck707
{
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;
	
	public class VISITFEE
	{
		/// <summary>
		/// VISITFEE_col[] - Array definition for Table Columns
		/// </summary>
		public List<stHdrOO4Ocol> VISITFEE_col { get; set; }

		/// <summary>
		/// VISITFEE_idx[] - Array definition for Table Idxs
		/// </summary>
		public List<stHdrOO4Oindex> VISITFEE_idx { get; set; }

		/// <summary>
		/// VISITFEE_tab - Table definition for VISITFEE
		/// </summary>
		public stHdrOO4Otbl VISITFEE_tab { get; set; }


		/// <summary>
		/// Table Definitions
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return VISITFEE_tab;
		}

		public VISITFEE()
		{
			// VisitFee has lPrec 0 but still takes lMaxLen 8, like every siType 2 column here.
			// ProdType (siType 96, lPrec 1) takes lMaxLen 2 and spans 10 to 12.
			VISITFEE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
				new stHdrOO4Ocol { siColId = 3, szName = "VisitFee", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 },
			};

			VISITFEE_idx = new List<stHdrOO4Oindex>();
			// This is a two-column key: siColIdxId { 1, 2 } names PolIns then ProdType, and
			// siFldsInKey 2 matches that array's length.
			VISITFEE_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "VISITFEE",
				siIdxId = 1,
				szName = "VISITFEE_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 14,
				siColIdxId = new short[] { 1, 2 }
			});

			// lRecSize 24 is VisitFee's lEndPos, 22, plus 2.
			VISITFEE_tab = new stHdrOO4Otbl
			{
				szTableName = "VISITFEE",
				siNumCol = 3,
				lRecSize = 24,
				lBufSize = 26,
				pColumn = VISITFEE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = VISITFEE_idx
			};
		}
	}
}
