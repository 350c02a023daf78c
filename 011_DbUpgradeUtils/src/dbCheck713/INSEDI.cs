/*
 * Builds a fixed in-memory definition of the INSEDI table. It holds four column records, one
 * unique primary index on the first column, and a table record that ties both lists together.
 * GetTableDefn returns that table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class INSEDI
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INSEDI_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> INSEDI_idx { get; set; }

        public stHdrOO4Otbl INSEDI_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INSEDI_tab;
        }

        public INSEDI()
        {
            // Each column starts two positions after the previous one ends, and lMaxLen equals
            // lEndPos minus lBegPos; for example, TxFlags spans 9 to 26, giving 17.
            this.INSEDI_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol(){ siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
				new stHdrOO4Ocol(){ siColId=2, szName="TxFlags", siType=1, lPrec=16, lBegPos=9, lEndPos=26, lMaxLen=17 },
				new stHdrOO4Ocol(){ siColId=3, szName="TxCounter", siType=2, lPrec=10, lBegPos=28, lEndPos=36, lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=4, szName="Encryption", siType=2, lPrec=5, lBegPos=38, lEndPos=46,  lMaxLen=8 } };

			this.INSEDI_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex
				{
									szTableName="INSEDI",
									siIdxId=1,
									szName="INSEDI_PRIMARY",
									siPrimary=1,
									siUnique=1,
									siFldsInKey=1,
									lKeyLen=9, siColIdxId=new short[]{1 }
				} };

			// Both lists must exist before this runs, because pColumn and pIndex take these same
			// list references. lRecSize 48 is the last lEndPos, 46, plus 2.
			this.INSEDI_tab = new stHdrOO4Otbl()
			{
				szTableName = "INSEDI",
				siNumCol = 4,
				lRecSize = 48,
				lBufSize = 58,
				pColumn = this.INSEDI_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.INSEDI_idx,
			};
		}
    }
}
