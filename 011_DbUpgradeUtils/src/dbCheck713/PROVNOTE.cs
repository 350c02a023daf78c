/*
 * Holds a hard-coded description of the PROVNOTE table layout: eight column descriptors, one
 * primary index and a table header that points at both. The constructor fills the two lists before
 * it builds the header, and GetTableDefn returns that header to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public  class  PROVNOTE
    {
        /// <summary>
        /// Columns in siColId order; each lEndPos is lBegPos plus lMaxLen and the next column
        /// starts 2 bytes later, e.g. Provider spans 10 to 21 with lMaxLen 11, so Note starts at
        /// 23.
        /// </summary>
        public List<stHdrOO4Ocol> PROVNOTE_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> PROVNOTE_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl PROVNOTE_tab
        {
            get;
            set;
        }

        //******************************************************************
		public stHdrOO4Otbl GetTableDefn()
		{
			 return(PROVNOTE_tab);
		}

        //******************************************************************
        //constructor
        public PROVNOTE()
        {
               PROVNOTE_col = new List<stHdrOO4Ocol>()
               {
                 new stHdrOO4Ocol(){siColId=1,szName = @"ProvNote",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},new stHdrOO4Ocol(){siColId=2,szName = @"Provider",siType=96,lPrec=10,lBegPos=10,lEndPos=21,lMaxLen=11},new stHdrOO4Ocol(){siColId=3,szName = @"Note",siType=1,lPrec=255,lBegPos=23,lEndPos=279,lMaxLen=256},new stHdrOO4Ocol(){siColId=4,szName = @"StartDate",siType=12,lPrec=1,lBegPos=281,lEndPos=289,lMaxLen=8},new stHdrOO4Ocol(){siColId=5,szName = @"EndDate",siType=12,lPrec=1,lBegPos=291,lEndPos=299,lMaxLen=8},new stHdrOO4Ocol(){siColId=6,szName = @"Order",siType=2,lPrec=5,lBegPos=301,lEndPos=309,lMaxLen=8},new stHdrOO4Ocol(){siColId=7,szName = @"Deleted",siType=2,lPrec=5,lBegPos=311,lEndPos=319,lMaxLen=8},new stHdrOO4Ocol(){siColId=8,szName = @"Audit",siType=2,lPrec=10,lBegPos=321,lEndPos=329,lMaxLen=8}
               };

               // lKeyLen 10 is the key column's lMaxLen 8 plus 2; siColIdxId lists 1-based siColId
               // values, here ProvNote.
               PROVNOTE_idx = new List<stHdrOO4Oindex>() 
               {
                 new stHdrOO4Oindex() {szTableName="PROVNOTE",siIdxId = 1,szName = "PROVNOTE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey= 1,lKeyLen=10,siColIdxId=new short[]{1},}
               };

               // Built last so pColumn and pIndex get the lists above rather than null. lRecSize
               // 331 is the final lEndPos 329 plus 2, and siPrimaryIdx 0 is the primary index's
               // position in PROVNOTE_idx.
               PROVNOTE_tab = new stHdrOO4Otbl()
               { 
                   szTableName = "PROVNOTE",
                   siNumCol = 8,
                   lRecSize = 331,
                   lBufSize = 362,
                   pColumn=PROVNOTE_col,
                   siNumIdx = 1,
                   siPrimaryIdx = 0,
                   pIndex = PROVNOTE_idx
               };
        }
    };
};
