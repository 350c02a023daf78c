/*
 * Holds the fixed INSSITE definition: four columns, a unique primary index on the first three, and
 * a table record built last from both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class INSSITE
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INSSITE_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> INSSITE_idx { get; set; }

        public stHdrOO4Otbl INSSITE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INSSITE_tab;
        }

        public INSSITE()
        {
			// MapFrom and MapTo are the shortest fields at 4 each. MapTo is the only column left
			// out of the key.
			this.INSSITE_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol(){ siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
				new stHdrOO4Ocol(){ siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8 },
				new stHdrOO4Ocol(){ siColId=3, szName="MapFrom", siType=96, lPrec=3, lBegPos=19, lEndPos=23,  lMaxLen=4 },
				new stHdrOO4Ocol(){ siColId=4, szName="MapTo", siType=96, lPrec=3, lBegPos=25, lEndPos=29,  lMaxLen=4 } };

			this.INSSITE_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex
				{
									// With key columns 1, 2 and 3, lKeyLen is
									// (7+2)+(8+2)+(4+2)=25.
									szTableName="INSSITE",
									siIdxId=1,
									szName="INSSITE_PRIMARY",
									siPrimary=1,
									siUnique=1,
									siFldsInKey=3,
									lKeyLen=25, siColIdxId=new short[]{1, 2, 3 }
				} };

			// lRecSize 31 is MapTo's lEndPos, 29, plus 2.
			this.INSSITE_tab = new stHdrOO4Otbl()
			{
				szTableName = "INSSITE",
				siNumCol = 4,
				lRecSize = 31,
				lBufSize = 42,
				pColumn = this.INSSITE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.INSSITE_idx,
			};
		}
    }
}
