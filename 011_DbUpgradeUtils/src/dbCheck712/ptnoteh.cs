/*
 * Defines the PTNOTEH table: PTNOTE's columns after an added PtNoteHistory column, a primary
 * index, and an index on PtNote. The added first column pushes each later offset ten bytes
 * further, so Text starts at 69 rather than 59. GetTableDefn exposes the header built from both
 * lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTNOTEH  
    {
        
        public List<stHdrOO4Ocol> PTNOTEH_col { get; set; }
        public List<stHdrOO4Oindex> PTNOTEH_idx { get; set; }
        public stHdrOO4Otbl PTNOTEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTNOTEH_tab;
        }

        public PTNOTEH() 
        {
        		
            // With Text at 69 to 4070, Deleted lands at 4072 to 4080 and IsClaimNote at 4082 to
            // 4090, keeping the two-byte gap between columns.
            this.PTNOTEH_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol (){siColId= 1, szName=@"PtNoteHistory", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 2, szName=@"PtNote", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 3, szName=@"Patient", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 4, szName=@"Date", siType= 12, lPrec= 1, lBegPos= 30, lEndPos= 38, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 5, szName=@"User", siType= 2, lPrec= 10, lBegPos= 40, lEndPos= 48, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 6, szName=@"EntryDate", siType= 12, lPrec= 1, lBegPos= 50, lEndPos= 58, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 7, szName=@"NoteCode", siType= 96, lPrec= 6, lBegPos= 60, lEndPos= 67, lMaxLen= 7}, 
new stHdrOO4Ocol (){siColId= 8, szName=@"Text", siType= 1, lPrec= 4000, lBegPos= 69, lEndPos= 4070, lMaxLen= 4001}, 
new stHdrOO4Ocol (){siColId= 9, szName=@"Deleted", siType= 2, lPrec= 5, lBegPos= 4072, lEndPos= 4080, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 10, szName=@"IsClaimNote", siType= 2, lPrec= 5, lBegPos= 4082, lEndPos= 4090, lMaxLen= 8}
};
			
		// Here the primary index is listed first, ahead of the non-unique index on siColId 2,
		// PtNote. That order decides siPrimaryIdx below.
		this.PTNOTEH_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex (){szTableName=@"PTNOTEH", siIdxId= 1, szName=@"PTNOTEH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] {1}}, 
new stHdrOO4Oindex (){szTableName=@"PTNOTEH", siIdxId= 2, szName=@"PTNOTEH_PTNOTE", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] {2}}
};
		// Because PTNOTEH_PRIMARY is the first entry, siPrimaryIdx is 0. lRecSize 4092 is
		// IsClaimNote's lEndPos 4090 plus two.
		this.PTNOTEH_tab = new stHdrOO4Otbl () {szTableName=@"PTNOTEH", siNumCol= 10, lRecSize= 4092, lBufSize= 4138, pColumn= PTNOTEH_col, siNumIdx= 2, siPrimaryIdx= 0, pIndex= PTNOTEH_idx};
        }
    }
}
