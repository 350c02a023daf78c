/*
 * Describes the fixed layout of the INSEDI table as plain data: four column descriptors, one
 * unique primary-key index and a table header that points at both lists. The constructor builds
 * everything. GetTableDefn then returns that header with the lists attached.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class INSEDI
	{
		public List<stHdrOO4Ocol> INSEDI_col { get; set; }
		public List<stHdrOO4Oindex> INSEDI_idx { get; set; }
		public stHdrOO4Otbl INSEDI_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return INSEDI_tab;
		}

		public INSEDI()
		{
			INSEDI_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					// Each column starts two bytes past the previous column's lEndPos, and lMaxLen
					// equals lEndPos minus lBegPos; for example, TxFlags runs from 9 to 26, giving
					// 17.
					siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
				},
				new stHdrOO4Ocol() {
					siColId = 2, szName = "TxFlags", siType = 1, lPrec = 16, lBegPos = 9, lEndPos = 26, lMaxLen = 17
				},
				new stHdrOO4Ocol() {
					siColId = 3, szName = "TxCounter", siType = 2, lPrec = 10, lBegPos = 28, lEndPos = 36, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
					siColId = 4, szName = "Encryption", siType = 2, lPrec = 5, lBegPos = 38, lEndPos = 46, lMaxLen = 8
				},
			};
			INSEDI_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {
					// lKeyLen 9 is Company's lMaxLen of 7 plus two.
					szTableName = "INSEDI", siIdxId = 1, szName = "INSEDI_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short [] {1}
				},
			};
			INSEDI_tab = new stHdrOO4Otbl() {
				szTableName = "INSEDI", siNumCol = 4, lRecSize = 48, lBufSize = 58, pColumn = INSEDI_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INSEDI_idx
			};
		}
	}
}
