/*
 * Builds an in-memory description of the EDIERR table in its constructor: 4 columns and a single
 * primary index, referenced by a header. The index is the only one, so the header's siPrimaryIdx
 * is 0.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Assembles a database structure for table EDIERR.
    /// </summary>
	public class EDIERR
	{
		public stHdrOO4Otbl EDIERR_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return EDIERR_tab; }

		public List<stHdrOO4Ocol> EDIERR_col { get; set; }
		public List<stHdrOO4Oindex> EDIERR_idx { get; set; }

		public EDIERR()
		{
			EDIERR_col = new List<stHdrOO4Ocol>()
			{
 new stHdrOO4Ocol()
 {
 siColId = 1,
 szName = "Type",
 siType = 2,
 lPrec = 5,
 lBegPos = 0,
 lEndPos = 8,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 2,
 szName = "Code",
 siType = 96,
 lPrec = 6,
 lBegPos = 10,
 lEndPos = 17,
 lMaxLen = 7
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 3,
 szName = "Description",
 siType = 1,
 lPrec = 100,
 lBegPos = 19,
 lEndPos = 120,
 lMaxLen = 101
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 4,
 szName = "FrenchDesc",
 siType = 1,
 lPrec = 100,
 lBegPos = 122,
 lEndPos = 223,
 lMaxLen = 101
 }
 ,
			};
			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
			// A two-column key, siColIdxId {1, 2}, on Type then Code; siFldsInKey 2 matches the
			// array length.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "EDIERR",
			siIdxId = 1,
			szName = "EDIERR_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 2,
			lKeyLen = 19,
			siColIdxId = new short[] { 1, 2 }
			});
			EDIERR_idx = idx;

			// lRecSize 225 is FrenchDesc's lEndPos (223) plus 2; siPrimaryIdx 0 points at the sole
			// index.
			EDIERR_tab = new stHdrOO4Otbl()
			{
				szTableName = "EDIERR",
				siNumCol = 4,
				lRecSize = 225,
				lBufSize = 230,
				pColumn = EDIERR_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = EDIERR_idx
			};
		}
	}
}
