/*
 * Describes the PROVSIGH table layout as fixed data: seven columns, two indexes and a header
 * linking them, filled in by the constructor and exposed through GetTableDefn. The column set is
 * PROVSIG's with ProvSigH and HistoryType in front, shifting Provider from 0 to 20 and every later
 * column by the same 20 bytes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public  class  PROVSIGH
    {
        public List<stHdrOO4Ocol> PROVSIGH_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> PROVSIGH_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl PROVSIGH_tab
        {
            get;
            set;
        }

        //******************************************************************
		public stHdrOO4Otbl GetTableDefn()
		{
			 return(PROVSIGH_tab);
		}

        //******************************************************************
        //constructor
        public PROVSIGH()
        {
               // Positions chain with a 2-byte gap: Provider ends at 31, so SIGNATURE starts at 33
               // and, with lMaxLen 484, ends at 517.
               PROVSIGH_col = new List<stHdrOO4Ocol>()
               {
                 new stHdrOO4Ocol(){siColId=1,szName = @"ProvSigH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},new stHdrOO4Ocol(){siColId=2,szName = @"HistoryType",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},new stHdrOO4Ocol(){siColId=3,szName = @"Provider",siType=96,lPrec=10,lBegPos=20,lEndPos=31,lMaxLen=11},new stHdrOO4Ocol(){siColId=4,szName = @"SIGNATURE",siType=113,lPrec=1,lBegPos=33,lEndPos=517,lMaxLen=484},new stHdrOO4Ocol(){siColId=5,szName = @"Date",siType=12,lPrec=1,lBegPos=519,lEndPos=527,lMaxLen=8},new stHdrOO4Ocol(){siColId=6,szName = @"User",siType=2,lPrec=10,lBegPos=529,lEndPos=537,lMaxLen=8},new stHdrOO4Ocol(){siColId=7,szName = @"StationId",siType=2,lPrec=10,lBegPos=539,lEndPos=547,lMaxLen=8}
               };

               // The second index keys on siColId 3, Provider, and is non-unique, so several rows
               // may share a provider; its lKeyLen 13 is lMaxLen 11 plus 2, against 10 for the
               // 8-byte primary key.
               PROVSIGH_idx = new List<stHdrOO4Oindex>() 
               {
                 new stHdrOO4Oindex() {szTableName="PROVSIGH",siIdxId = 1,szName = "PROVSIGH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey= 1,lKeyLen=10,siColIdxId=new short[]{1},},new stHdrOO4Oindex() {szTableName="PROVSIGH",siIdxId = 2,szName = "PROVSIGH_PROVIDERKEY",siPrimary=0,siUnique=0,siFldsInKey= 1,lKeyLen=13,siColIdxId=new short[]{3},}
               };

               // siNumIdx 2 matches the index list, siPrimaryIdx 0 points at PROVSIGH_PRIMARY, and
               // lRecSize 549 is the last lEndPos 547 plus 2.
               PROVSIGH_tab = new stHdrOO4Otbl()
               { 
                   szTableName = "PROVSIGH",
                   siNumCol = 7,
                   lRecSize = 549,
                   lBufSize = 578,
                   pColumn=PROVSIGH_col,
                   siNumIdx = 2,
                   siPrimaryIdx = 0,
                   pIndex = PROVSIGH_idx
               };
        }
    };
};
