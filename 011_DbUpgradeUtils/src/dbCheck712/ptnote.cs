/*
 * Describes the PTNOTE table: nine columns, including a 4001-byte Text field, a patient index and
 * a primary index. All of them are gathered under the header returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTNOTE  
    {
		
        public List<stHdrOO4Ocol> PTNOTE_col { get; set; }
        public List<stHdrOO4Oindex> PTNOTE_idx { get; set; }
        public stHdrOO4Otbl PTNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTNOTE_tab;
        }

        public PTNOTE() 
        {
        		// Text spans 59 to 4060, so Deleted's lBegPos of 4072-10 evaluates to 4062, two
        		// bytes past Text, and its lEndPos of 4080-10 evaluates to 4070. IsClaimNote then
        		// occupies 4072 to 4080.
        		this.PTNOTE_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol (){siColId= 1, szName=@"PtNote", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 2, szName=@"Patient", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 3, szName=@"Date", siType= 12, lPrec= 1, lBegPos= 20, lEndPos= 28, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 4, szName=@"User", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 5, szName=@"EntryDate", siType= 12, lPrec= 1, lBegPos= 40, lEndPos= 48, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 6, szName=@"NoteCode", siType= 96, lPrec= 6, lBegPos= 50, lEndPos= 57, lMaxLen= 7}, 
new stHdrOO4Ocol (){siColId= 7, szName=@"Text", siType= 1, lPrec= 4000, lBegPos= 59, lEndPos= 4060, lMaxLen= 4001}, 
new stHdrOO4Ocol (){siColId= 8, szName=@"Deleted", siType= 2, lPrec= 5, lBegPos= 4072-10, lEndPos= 4080-10, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 9, szName=@"IsClaimNote", siType= 2, lPrec= 5, lBegPos= 4072, lEndPos= 4080, lMaxLen= 8}
};
			
		// PTNOTE_PATIENT keys on siColId 2, Patient, and the primary index keys on column 1,
		// PtNote. Each has lKeyLen 10, taken from lPrec 10.
		this.PTNOTE_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex (){szTableName=@"PTNOTE", siIdxId= 1, szName=@"PTNOTE_PATIENT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] {2}}, 
new stHdrOO4Oindex (){szTableName=@"PTNOTE", siIdxId= 2, szName=@"PTNOTE_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] {1}}
};
		// lRecSize 4082 is IsClaimNote's lEndPos 4080 plus two. siPrimaryIdx 1 is the zero-based
		// position of PTNOTE_PRIMARY in the index list.
		this.PTNOTE_tab = new stHdrOO4Otbl () {szTableName=@"PTNOTE", siNumCol= 9, lRecSize= 4082, lBufSize= 4122, pColumn= PTNOTE_col, siNumIdx= 2, siPrimaryIdx= 1, pIndex= PTNOTE_idx};
        }
    }
}
