/*
 * Builds an in-memory description of the EDITAXCD table in its constructor: 3 columns and one
 * primary index over the first two columns, referenced by a header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Assembles a database structure for table EDITAXCD.
    /// </summary>
	public class EDITAXCD
	{
		public stHdrOO4Otbl EDITAXCD_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return EDITAXCD_tab; }

		public List<stHdrOO4Ocol> EDITAXCD_col { get; set; }
		public List<stHdrOO4Oindex> EDITAXCD_idx { get; set; }

		public EDITAXCD()
		{
			EDITAXCD_col = new List<stHdrOO4Ocol>()
			{
 new stHdrOO4Ocol()
 {
 // NPI is siType 1, starting at 0 with lMaxLen 11 (lPrec 10 + 1), so Company starts at 13.
 siColId = 1,
 szName = "NPI",
 siType = 1,
 lPrec = 10,
 lBegPos = 0,
 lEndPos = 11,
 lMaxLen = 11
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 2,
 szName = "Company",
 siType = 96,
 lPrec = 6,
 lBegPos = 13,
 lEndPos = 20,
 lMaxLen = 7
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 3,
 szName = "TaxonomyCode",
 siType = 1,
 lPrec = 10,
 lBegPos = 22,
 lEndPos = 33,
 lMaxLen = 11
 }
 ,
			};
			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
			// The primary key is NPI then Company, siColIdxId {1, 2}.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "EDITAXCD",
			siIdxId = 1,
			szName = "EDITAXCD_PK",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 2,
			lKeyLen = 22,
			siColIdxId = new short[] { 1, 2 }
			});
			EDITAXCD_idx = idx;

			// lRecSize 35 is TaxonomyCode's lEndPos (33) plus 2; siPrimaryIdx 0 points at the sole
			// index.
			EDITAXCD_tab = new stHdrOO4Otbl()
			{
				szTableName = "EDITAXCD",
				siNumCol = 3,
				lRecSize = 35,
				lBufSize = 42,
				pColumn = EDITAXCD_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = EDITAXCD_idx
			};
		}
	}
}
