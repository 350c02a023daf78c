/*
 * Builds an in-memory description of the EHRACC table in its constructor: 3 columns of siType 2,
 * each 8 long, and one primary index, referenced by a header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Assembles a database structure for table EHRACC.
    /// </summary>
	public class EHRACC
	{
		public stHdrOO4Otbl EHRACC_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return EHRACC_tab; }

		public List<stHdrOO4Ocol> EHRACC_col { get; set; }
		public List<stHdrOO4Oindex> EHRACC_idx { get; set; }

		public EHRACC()
		{
			EHRACC_col = new List<stHdrOO4Ocol>()
			{
 new stHdrOO4Ocol()
 {
 siColId = 1,
 szName = "EHRTab",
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
 szName = "SLevel",
 siType = 2,
 lPrec = 10,
 lBegPos = 10,
 lEndPos = 18,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 3,
 szName = "Access",
 siType = 2,
 lPrec = 5,
 lBegPos = 20,
 lEndPos = 28,
 lMaxLen = 8
 }
 ,
			};
			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
			// The primary key is EHRTab then SLevel, siColIdxId {1, 2}; Access is not part of it.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "EHRACC",
			siIdxId = 1,
			szName = "EHRACC_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 2,
			lKeyLen = 20,
			siColIdxId = new short[] { 1, 2 }
			});
			EHRACC_idx = idx;

			// lRecSize 30 is Access's lEndPos (28) plus 2; siPrimaryIdx 0 points at the sole
			// index.
			EHRACC_tab = new stHdrOO4Otbl()
			{
				szTableName = "EHRACC",
				siNumCol = 3,
				lRecSize = 30,
				lBufSize = 42,
				pColumn = EHRACC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = EHRACC_idx
			};
		}
	}
}
