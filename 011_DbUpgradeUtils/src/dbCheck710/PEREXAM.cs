using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PEREXAM
    {
        public List<stHdrOO4Ocol> PEREXAM_col { get; set; }

        public List<stHdrOO4Oindex> PEREXAM_idx { get; set; }

        public stHdrOO4Otbl PEREXAM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record built in the constructor.
            return this.PEREXAM_tab;
        }

        public PEREXAM()
        {
            this.PEREXAM_col = new List<stHdrOO4Ocol>
	        {new stHdrOO4Ocol
	            {
	                // The offsets run 0..7, 9..40 and 42..50, with each column starting 2 bytes
	                // past the previous end. That makes lRecSize 50 + 2 = 52.
	                siColId = 1, 
	                szName = "PerExam", 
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
	                szName = "Inactive", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 42, 
	                lEndPos = 50, 
	                lMaxLen = 8
	            }};
            List<stHdrOO4Oindex> vIndex = new List<stHdrOO4Oindex>();
            // Keyed on column 1, PerExam. lKeyLen is its lMaxLen 7 plus 2.
            vIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "PEREXAM", 
                siIdxId = 1, 
                szName = "PEREXAM_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 9, 
                siColIdxId = new short[] {1,}
            });
            this.PEREXAM_idx = vIndex;
            // Created after both lists so that pColumn and pIndex hold them. siPrimaryIdx 0 is the
            // position of the only index.
            this.PEREXAM_tab = new stHdrOO4Otbl
            {
                szTableName = "PEREXAM", 
                siNumCol = 3, 
                lRecSize = 52, 
                lBufSize = 58, 
                pColumn = this.PEREXAM_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = this.PEREXAM_idx
            };
        }
    }
}
