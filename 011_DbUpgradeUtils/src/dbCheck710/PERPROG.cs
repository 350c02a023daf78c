using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PERPROG
    {
        public List<stHdrOO4Ocol> PERPROG_col { get; set; }

        public List<stHdrOO4Oindex> PERPROG_idx { get; set; }

        public stHdrOO4Otbl PERPROG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record built in the constructor.
            return this.PERPROG_tab;
        }

        public PERPROG()
        {
            this.PERPROG_col = new List<stHdrOO4Ocol>
	        {new stHdrOO4Ocol
	            {
	                // PerProg's 7 bytes are lPrec 6 plus 1. Description follows at 9 and Status at
	                // 42, and the end at 50 gives lRecSize 52.
	                siColId = 1, 
	                szName = "PerProg", 
	                siType = 96, 
	                lPrec = 6, 
	                lBegPos = 0, 
	                lEndPos = 7, 
	                lMaxLen = 7
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 2, 
	                szName = "Description", 
	                siType = 1, 
	                lPrec = 30, 
	                lBegPos = 9, 
	                lEndPos = 40, 
	                lMaxLen = 31
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 3, 
	                szName = "Status", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 42, 
	                lEndPos = 50, 
	                lMaxLen = 8
	            }};
            List<stHdrOO4Oindex> vIndex = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is PerProg's lMaxLen 7 plus 2.
            vIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "PERPROG", 
                siIdxId = 1, 
                szName = "PERPROG_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 9, 
                siColIdxId = new short[] {1,}
            });
            this.PERPROG_idx = vIndex;
            // Assigned after both lists so that pColumn and pIndex are the filled lists.
            // siPrimaryIdx 0 is the position of the single index.
            this.PERPROG_tab = new stHdrOO4Otbl
            {
                szTableName = "PERPROG", 
                siNumCol = 3, 
                lRecSize = 52, 
                lBufSize = 58, 
                pColumn = this.PERPROG_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = this.PERPROG_idx
            };
        }
    }
}
