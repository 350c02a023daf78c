/*
 * Describes the PROVNOTH table layout as fixed data: nine column descriptors, a single primary
 * index and a header referencing both, assembled in the constructor and returned by GetTableDefn.
 * Its columns match PROVNOTE's with an extra leading ProvNotH key, so ProvNote through Audit each
 * sit 10 bytes further along.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public  class  PROVNOTH
    {
        public List<stHdrOO4Ocol> PROVNOTH_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> PROVNOTH_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl PROVNOTH_tab
        {
            get;
            set;
        }

        //******************************************************************
		public stHdrOO4Otbl GetTableDefn()
		{
			 return(PROVNOTH_tab);
		}

        //******************************************************************
        //constructor
        public PROVNOTH()
        {
               // Each column begins 2 bytes after the previous lEndPos, and lEndPos equals lBegPos
               // plus lMaxLen, e.g. Note spans 33 to 289 with lMaxLen 256; siType 1 columns use an
               // lMaxLen one more than lPrec.
               PROVNOTH_col = new List<stHdrOO4Ocol>()
               {
                 new stHdrOO4Ocol(){siColId=1,szName = @"ProvNotH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},new stHdrOO4Ocol(){siColId=2,szName = @"ProvNote",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},new stHdrOO4Ocol(){siColId=3,szName = @"Provider",siType=96,lPrec=10,lBegPos=20,lEndPos=31,lMaxLen=11},new stHdrOO4Ocol(){siColId=4,szName = @"Note",siType=1,lPrec=255,lBegPos=33,lEndPos=289,lMaxLen=256},new stHdrOO4Ocol(){siColId=5,szName = @"StartDate",siType=12,lPrec=1,lBegPos=291,lEndPos=299,lMaxLen=8},new stHdrOO4Ocol(){siColId=6,szName = @"EndDate",siType=12,lPrec=1,lBegPos=301,lEndPos=309,lMaxLen=8},new stHdrOO4Ocol(){siColId=7,szName = @"Order",siType=2,lPrec=5,lBegPos=311,lEndPos=319,lMaxLen=8},new stHdrOO4Ocol(){siColId=8,szName = @"Deleted",siType=2,lPrec=5,lBegPos=321,lEndPos=329,lMaxLen=8},new stHdrOO4Ocol(){siColId=9,szName = @"Audit",siType=2,lPrec=10,lBegPos=331,lEndPos=339,lMaxLen=8}
               };

               // lKeyLen 10 is ProvNotH's lMaxLen 8 plus 2.
               PROVNOTH_idx = new List<stHdrOO4Oindex>() 
               {
                 new stHdrOO4Oindex() {szTableName="PROVNOTH",siIdxId = 1,szName = "PROVNOTH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey= 1,lKeyLen=10,siColIdxId=new short[]{1},}
               };

               // Built after the lists so it can point at them; lRecSize 341 is Audit's lEndPos
               // 339 plus 2, and siNumCol 9 and siNumIdx 1 match the list counts.
               PROVNOTH_tab = new stHdrOO4Otbl()
               { 
                   szTableName = "PROVNOTH",
                   siNumCol = 9,
                   lRecSize = 341,
                   lBufSize = 378,
                   pColumn=PROVNOTH_col,
                   siNumIdx = 1,
                   siPrimaryIdx = 0,
                   pIndex = PROVNOTH_idx
               };
        }
    };
};
