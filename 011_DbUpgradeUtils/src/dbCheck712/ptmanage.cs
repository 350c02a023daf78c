/*
 * Supplies the PTMANAGE table definition: seven column descriptors, one composite primary index,
 * and a header, returned by GetTableDefn, that refers to both lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTMANAGE  
    {
        public List<stHdrOO4Ocol> PTMANAGE_col { get; set; }
        public List<stHdrOO4Oindex> PTMANAGE_idx { get; set; }
        public stHdrOO4Otbl PTMANAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTMANAGE_tab;
        }

        public PTMANAGE() 
        {
            this.PTMANAGE_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol (){siColId= 1, szName=@"Patient", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 2, szName=@"User", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 3, szName=@"IsPrimary", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 4, szName=@"CreateDate", siType= 12, lPrec= 1, lBegPos= 30, lEndPos= 38, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 5, szName=@"AuditUser", siType= 2, lPrec= 10, lBegPos= 40, lEndPos= 48, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 6, szName=@"StationId", siType= 2, lPrec= 10, lBegPos= 50, lEndPos= 58, lMaxLen= 8}, 
new stHdrOO4Ocol (){siColId= 7, szName=@"Deleted", siType= 2, lPrec= 5, lBegPos= 60, lEndPos= 68, lMaxLen= 8}
};
		// The only index keys on two columns, siColIdxId 1 and 2 (Patient, then User). That makes
		// siFldsInKey 2, and lKeyLen 20 is their lPrec values, 10 plus 10.
		this.PTMANAGE_idx = new List<stHdrOO4Oindex>() {
new stHdrOO4Oindex (){szTableName=@"PTMANAGE", siIdxId= 1, szName=@"PTMANAGE_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[] {1,2}}
};
		// siPrimaryIdx is 0 because the primary index is the first and only list entry. lRecSize
		// 70 is Deleted's lEndPos 68 plus two, and siNumCol 7 equals the column count.
		this.PTMANAGE_tab = new stHdrOO4Otbl () {szTableName=@"PTMANAGE", siNumCol= 7, lRecSize= 70, lBufSize= 106, pColumn= PTMANAGE_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= PTMANAGE_idx};
        }
    }
}
