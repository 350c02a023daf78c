/*
 * Defines the PROVSIG table layout as constant data: five column descriptors, one primary index
 * and a header that refers to them, built once in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public  class  PROVSIG
    {
        public List<stHdrOO4Ocol> PROVSIG_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> PROVSIG_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl PROVSIG_tab
        {
            get;
            set;
        }

        //******************************************************************
		public stHdrOO4Otbl GetTableDefn()
		{
			 return(PROVSIG_tab);
		}

        //******************************************************************
        //constructor
        public PROVSIG()
        {
               // The SIGNATURE column takes bytes 13 to 497 with lMaxLen 484; every column keeps
               // lEndPos equal to lBegPos plus lMaxLen and a 2-byte step to the next lBegPos.
               PROVSIG_col = new List<stHdrOO4Ocol>()
               {
                 new stHdrOO4Ocol(){siColId=1,szName = @"Provider",siType=96,lPrec=10,lBegPos=0,lEndPos=11,lMaxLen=11},new stHdrOO4Ocol(){siColId=2,szName = @"SIGNATURE",siType=113,lPrec=1,lBegPos=13,lEndPos=497,lMaxLen=484},new stHdrOO4Ocol(){siColId=3,szName = @"Date",siType=12,lPrec=1,lBegPos=499,lEndPos=507,lMaxLen=8},new stHdrOO4Ocol(){siColId=4,szName = @"User",siType=2,lPrec=10,lBegPos=509,lEndPos=517,lMaxLen=8},new stHdrOO4Ocol(){siColId=5,szName = @"StationId",siType=2,lPrec=10,lBegPos=519,lEndPos=527,lMaxLen=8}
               };

               // The primary key is Provider, siColId 1, so lKeyLen 13 is its lMaxLen 11 plus 2.
               PROVSIG_idx = new List<stHdrOO4Oindex>() 
               {
                 new stHdrOO4Oindex() {szTableName="PROVSIG",siIdxId = 1,szName = "PROVSIG_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey= 1,lKeyLen=13,siColIdxId=new short[]{1},}
               };

               // lRecSize 529 is StationId's lEndPos 527 plus 2; siPrimaryIdx 0 is the only
               // index's position in the list.
               PROVSIG_tab = new stHdrOO4Otbl()
               { 
                   szTableName = "PROVSIG",
                   siNumCol = 5,
                   lRecSize = 529,
                   lBufSize = 546,
                   pColumn=PROVSIG_col,
                   siNumIdx = 1,
                   siPrimaryIdx = 0,
                   pIndex = PROVSIG_idx
               };
        }
    };
};
