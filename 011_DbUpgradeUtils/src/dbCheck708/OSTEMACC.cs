/*
 * Defines the OSTEMACC layout of three siType 2 columns, each eight bytes wide and keyed on the
 * pair OSTempl and SLevel. GetTableDefn returns the resulting table header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class OSTEMACC
    {
        public List<stHdrOO4Ocol> OSTEMACC_col { get; set; }
        public List<stHdrOO4Oindex> OSTEMACC_idx { get; set; }
        public stHdrOO4Otbl OSTEMACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMACC_tab;
        }

        public OSTEMACC()
        {
			OSTEMACC_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol() {siColId=1, szName="OSTempl", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2, szName="SLevel", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=3, szName="Access", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8}
			};

			// The key covers columns 1 and 2, so lKeyLen 20 is SLevel's lEndPos of 18 plus two,
			// the same as Access's lBegPos.
			OSTEMACC_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "OSTEMACC", siIdxId = 1, szName = "OSTEMACC_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } } };

			// lRecSize 30 follows the same rule, taken from Access's lEndPos of 28.
			OSTEMACC_tab = new stHdrOO4Otbl()
			{
				szTableName = "OSTEMACC",
				siNumCol = 3,
				lRecSize = 30,
				lBufSize = 42,
				pColumn = OSTEMACC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = OSTEMACC_idx
			};
		}

    }
}
