/*
 * Builds the in-memory layout of the DIAGCAT table. The constructor fills five column descriptors,
 * then two index descriptors, then a table descriptor that points at both lists, and GetTableDefn
 * hands out that table descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class DIAGCAT
    {
        public List<stHdrOO4Ocol> DIAGCAT_col { get; set; }
        public List<stHdrOO4Oindex> DIAGCAT_idx { get;set; }
        public stHdrOO4Otbl DIAGCAT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){return DIAGCAT_tab;}
        public DIAGCAT()
        {
            // Offsets follow one rule: each column spans lMaxLen bytes from lBegPos to lEndPos,
            // and the next column starts two bytes later. For example, DiagCat covers 0 to 7, so
            // Parent begins at 9.
            DIAGCAT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "DiagCat", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Parent", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 28, lEndPos = 59, lMaxLen = 31 },
				new stHdrOO4Ocol() { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8 }
			};
			DIAGCAT_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex() { szTableName = "DIAGCAT", siIdxId = 1, szName = "DIAGCAT_PARENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 2 } },
				new stHdrOO4Oindex() { szTableName = "DIAGCAT", siIdxId = 2, szName = "DIAGCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
			};
			// siPrimaryIdx is a zero-based position in pIndex, so 1 selects DIAGCAT_PRIMARY even
			// though its siIdxId is 2. lRecSize 71 is the last lEndPos, 69, plus 2.
			DIAGCAT_tab = new stHdrOO4Otbl() { szTableName = "DIAGCAT", siNumCol = 5, lRecSize = 71, lBufSize = 82, pColumn = DIAGCAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DIAGCAT_idx };
		}
    }
}
