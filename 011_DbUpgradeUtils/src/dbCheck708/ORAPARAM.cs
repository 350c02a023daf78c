/*
 * Holds the ORAPARAM table layout: four columns, one primary index on Name, and a table header
 * that ties them together. All are assigned in the constructor and returned through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class ORAPARAM
    {
        public List<stHdrOO4Ocol> ORAPARAM_col { get; set; }
        public List<stHdrOO4Oindex> ORAPARAM_idx { get; set; }
        public stHdrOO4Otbl ORAPARAM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ORAPARAM_tab;
        }

        public ORAPARAM()
        {
			ORAPARAM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol() {siColId=1, szName="Name", siType=1, lPrec=80, lBegPos=0, lEndPos=81, lMaxLen=81},
				new stHdrOO4Ocol() {siColId=2, szName="Value", siType=1, lPrec=4000, lBegPos=83, lEndPos=4084, lMaxLen=4001},
				new stHdrOO4Ocol() {siColId=3, szName="Degree", siType=2, lPrec=5, lBegPos=4086, lEndPos=4094, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=4096, lEndPos=4104, lMaxLen=8}
			};

			// lKeyLen 83 is where the column after the key begins: Name spans 0 to 81, and adding
			// the two-byte gap gives 83, the lBegPos of Value.
			ORAPARAM_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex { szTableName = "ORAPARAM", siIdxId = 1, szName = "ORAPARAM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 83, siColIdxId = new short[] { 1 } } };

			// lRecSize 4106 is the last lEndPos, 4104, plus two.
			ORAPARAM_tab = new stHdrOO4Otbl()
			{
				szTableName = "ORAPARAM",
				siNumCol = 4,
				lRecSize = 4106,
				lBufSize = 4122,
				pColumn = ORAPARAM_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = ORAPARAM_idx
			};
		}

    }
}
