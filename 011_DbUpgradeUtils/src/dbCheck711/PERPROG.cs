/*
 * Holds a literal description of the PERPROG table: three columns, one primary index, and a header
 * built from both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PERPROG
    {
        public List<stHdrOO4Ocol> PERPROG_col { get; set; }
        public List<stHdrOO4Oindex>	PERPROG_idx { get; set; }
        public stHdrOO4Otbl	PERPROG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {return (PERPROG_tab);}

        public PERPROG()
        {
            // Apart from names, the layout matches PEREXAM's: spans 0..7, 9..40 and 42..50, with
            // the same siType and lPrec at each position.
            PERPROG_col = new List<stHdrOO4Ocol>()
                {
	            new stHdrOO4Ocol {siColId=1, szName="PerProg", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
	            new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
	            new stHdrOO4Ocol {siColId=3, szName="Status", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8}
            };

            PERPROG_idx = new List<stHdrOO4Oindex>()
            {
	            new stHdrOO4Oindex {szTableName="PERPROG", siIdxId=1, szName="PERPROG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}}
            };

            // lRecSize 52 is Status's lEndPos, 50, plus 2. siPrimaryIdx 0 is PERPROG_PRIMARY's
            // position in PERPROG_idx.
            PERPROG_tab = new stHdrOO4Otbl()
            {
            szTableName="PERPROG",
            siNumCol=3,
            lRecSize=52,
            lBufSize=58,
            pColumn=PERPROG_col,
            siNumIdx=1,
            siPrimaryIdx=0,
            pIndex=PERPROG_idx
            };
        }
    }
}
