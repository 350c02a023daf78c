/*
 * Builds, at construction, a fixed description of the IDLSCHH table layout. It holds seventeen
 * column entries with byte offsets inside a record, two index entries that point at columns by
 * their ids, and a table header that carries both lists along with counts and sizes. GetTableDefn
 * returns whatever the IDLSCHH_tab property holds. The counts and sizes in the header are
 * literals, not computed from the lists, so adding, removing or resizing a column needs matching
 * edits there.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class IDLSCHH
    {
        
        public List<stHdrOO4Ocol> IDLSCHH_col 
        { 
			get;
            set;
        }
        public List<stHdrOO4Oindex> IDLSCHH_idx 
        { 
			get;
            set;
        }
		public stHdrOO4Otbl IDLSCHH_tab
		{ 
			get;
            set;
        }
		
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.IDLSCHH_tab;
        }

        public IDLSCHH()
        {
            // Each column's lEndPos is its lBegPos plus lMaxLen, and the next column starts two
            // bytes later; for example StartTime spans 30 to 38, so EndTime begins at 40.
            this.IDLSCHH_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol() {siColId = 1, szName = "IdlSchH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "WschitemId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 6, szName = "Preferred", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 7, szName = "Restricted1", siType = 96, lPrec = 6, lBegPos = 59, lEndPos = 66, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 8, szName = "Restricted2", siType = 96, lPrec = 6, lBegPos = 68, lEndPos = 75, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 9, szName = "Restricted3", siType = 96, lPrec = 6, lBegPos = 77, lEndPos = 84, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 10, szName = "Restricted4", siType = 96, lPrec = 6, lBegPos = 86, lEndPos = 93, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 13, szName = "Enforced", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 14, szName = "MaxWaitDays", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 15, szName = "HoldTime", siType = 2, lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 16, szName = "ReleaseDays", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 17, szName = "ReleaseTime", siType = 2, lPrec = 10, lBegPos = 155, lEndPos = 163, lMaxLen = 8}};

            // The first entry here is a non-unique index on column id 2; its lKeyLen of 10 is that
            // column's lMaxLen of 8 plus 2, the same step used between columns.
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();

            lidx.Add(new stHdrOO4Oindex() {
                szTableName = "IDLSCHH",
                siIdxId = 1,
                szName = "IDLSCHH_IDEALSCH",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{2}});
            lidx.Add(new stHdrOO4Oindex() {
                szTableName = "IDLSCHH",
                siIdxId = 2,
                szName = "IDLSCHH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}});
      		this.IDLSCHH_idx = lidx;

            // siPrimaryIdx is 1, the zero-based list position of IDLSCHH_PRIMARY, not its siIdxId
            // of 2; lRecSize 165 is the last column's lEndPos of 163 plus 2. The header takes
            // pColumn and pIndex from the properties at this moment, so it has to come after both
            // lists are built, and a later reassignment of those properties leaves it unchanged.
            this.IDLSCHH_tab = new stHdrOO4Otbl(){ 
				szTableName = "IDLSCHH", 
				siNumCol = 17, 
				lRecSize = 165, 
				lBufSize = 242, 
				pColumn = this.IDLSCHH_col, 
				siNumIdx = 2, 
				siPrimaryIdx = 1, 
				pIndex = this.IDLSCHH_idx} ;
    	}
    }    
}
