/*
 * Defines the INSPROC table layout: a procedure code and a company code, followed by seven columns
 * of siType 2, with one unique primary index over the first two columns. The constructor fills the
 * column and index lists before building the header, so pColumn and pIndex receive them;
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class INSPROC
	{
		public List<stHdrOO4Ocol> INSPROC_col { get; set; }
		public List<stHdrOO4Oindex> INSPROC_idx { get; set; }
		public stHdrOO4Otbl INSPROC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return INSPROC_tab;
		}

		public INSPROC()
		{
			INSPROC_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					// The siType 96 columns here take an lMaxLen one above lPrec (7 to 8, and 6 to
					// 7), while every siType 2 column keeps lMaxLen 8 whatever its lPrec.
					siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
					siColId = 2, szName = "Company", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7
				},
				new stHdrOO4Ocol() {
					siColId = 3, szName = "NeedAuth", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
					siColId = 4, szName = "EDIExempt", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
					siColId = 5, szName = "NoDeductible", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
					siColId = 6, szName = "NoCopay", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
					siColId = 7, szName = "OralCavity", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
					siColId = 8, szName = "ICDRequired", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8
				},
				new stHdrOO4Ocol() {
					siColId = 9, szName = "NeedAttach", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8
				},
			};
			INSPROC_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {
					// lKeyLen 19 is (8 + 2) for Procedure plus (7 + 2) for Company.
					szTableName = "INSPROC", siIdxId = 1, szName = "INSPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short [] {1, 2}
				},
			};
			// siNumCol 9 restates the length of INSPROC_col by hand, and lRecSize 89 is the last
			// lEndPos of 87 plus two.
			INSPROC_tab = new stHdrOO4Otbl() {
				szTableName = "INSPROC", siNumCol = 9, lRecSize = 89, lBufSize = 130, pColumn = INSPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INSPROC_idx
			};
		}
	}
}
