/*
 * Holds the TPLANOPT table as metadata: eight columns, a primary index on column 1, and a header
 * that shares both lists. All three are built in the constructor, so GetTableDefn never needs any
 * other setup call first.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TPLANOPT
    {
        public List<stHdrOO4Ocol> TPLANOPT_col { get; set; }
        public List<stHdrOO4Oindex> TPLANOPT_idx { get; set; }
        public stHdrOO4Otbl TPLANOPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TPLANOPT_tab;
        }

        public TPLANOPT()
        {
            // Offsets follow the same rule throughout: each column begins two past the previous
            // end. The siType 96 columns take a width of lPrec plus one. For example, ProdType
            // (lPrec 1) spans 20 to 22 and PGroup (lPrec 6) spans 24 to 31, so PrintNeedsApp
            // starts at 33.
            this.TPLANOPT_col = new List<stHdrOO4Ocol>{
	new stHdrOO4Ocol{siColId=1,szName="TPlanOpt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
	new stHdrOO4Ocol{siColId=2,szName="NeedsConsultant",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
	new stHdrOO4Ocol{siColId=3,szName="ProdType",siType=96,lPrec=1,lBegPos=20,lEndPos=22,lMaxLen=2},
	new stHdrOO4Ocol{siColId=4,szName="PGroup",siType=96,lPrec=6,lBegPos=24,lEndPos=31,lMaxLen=7},
	new stHdrOO4Ocol{siColId=5,szName="PrintNeedsApp",siType=2,lPrec=5,lBegPos=33,lEndPos=41,lMaxLen=8},
	new stHdrOO4Ocol{siColId=6,szName="PtAcceptNeedsApp",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},
	new stHdrOO4Ocol{siColId=7,szName="DiagPathDisplay",siType=2,lPrec=5,lBegPos=53,lEndPos=61,lMaxLen=8},
	new stHdrOO4Ocol{siColId=8,szName="SelectExistingPrb",siType=2,lPrec=5,lBegPos=63,lEndPos=71,lMaxLen=8}};
            // lKeyLen 10 is column 1's lMaxLen of 8 plus two.
            this.TPLANOPT_idx = new List<stHdrOO4Oindex>{
	new stHdrOO4Oindex{szTableName="TPLANOPT",siIdxId=1,szName="TPLANOPT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}}};
            // lRecSize 73 is SelectExistingPrb's end, 71, plus two. siNumCol 8 and siNumIdx 1
            // match the list counts.
            this.TPLANOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "TPLANOPT",
                siNumCol = 8,
                lRecSize = 73,
                lBufSize = 106,
                pColumn = this.TPLANOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.TPLANOPT_idx
            };
        }
    }
}
