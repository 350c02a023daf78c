/*
 * Builds a fixed description of the IMPLNADD table with fourteen column entries: thirteen of
 * siType 1 and one of siType 2 at the end. It also holds a single unique primary index on DeviceId
 * and a table header whose lists GetTableDefn returns. Offsets, counts and sizes are all literals,
 * so changing one column's length shifts every later lBegPos and lEndPos as well as the header's
 * lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class IMPLNADD
    {
        
        public List<stHdrOO4Ocol> IMPLNADD_col 
        { 
			get;
            set;
        }
        public List<stHdrOO4Oindex> IMPLNADD_idx 
        { 
			get;
            set;
        }
		public stHdrOO4Otbl IMPLNADD_tab
		{ 
			get;
            set;
        }
		
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.IMPLNADD_tab;
        }

        public IMPLNADD()
        {
            // Columns with lPrec 255 take 256 bytes and those with lPrec 128 take 129; for example
            // SizeType runs from 2322 to 2451, and SizeUnit begins two bytes after, at 2453.
            this.IMPLNADD_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol() {siColId = 1, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 258, lEndPos = 514, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 3, szName = "BrandName", siType = 1, lPrec = 255, lBegPos = 516, lEndPos = 772, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 4, szName = "VersionNumber", siType = 1, lPrec = 255, lBegPos = 774, lEndPos = 1030, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 5, szName = "CompanyName", siType = 1, lPrec = 255, lBegPos = 1032, lEndPos = 1288, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 6, szName = "MRISafetySts", siType = 1, lPrec = 255, lBegPos = 1290, lEndPos = 1546, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 7, szName = "LabelContainsNRL", siType = 1, lPrec = 255, lBegPos = 1548, lEndPos = 1804, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 8, szName = "LabelNoNRL", siType = 1, lPrec = 255, lBegPos = 1806, lEndPos = 2062, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 9, szName = "DeviceDescription", siType = 1, lPrec = 255, lBegPos = 2064, lEndPos = 2320, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 10, szName = "SizeType", siType = 1, lPrec = 128, lBegPos = 2322, lEndPos = 2451, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 11, szName = "SizeUnit", siType = 1, lPrec = 128, lBegPos = 2453, lEndPos = 2582, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 12, szName = "SizeValue", siType = 1, lPrec = 128, lBegPos = 2584, lEndPos = 2713, lMaxLen = 129},
                new stHdrOO4Ocol() {siColId = 13, szName = "SizeString", siType = 1, lPrec = 255, lBegPos = 2715, lEndPos = 2971, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId = 14, szName = "ManualEntry", siType = 2, lPrec = 5, lBegPos = 2973, lEndPos = 2981, lMaxLen = 8}};

            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();

            // lKeyLen 258 is DeviceId's lMaxLen of 256 plus 2, the same rule that gives 10 for the
            // 8-byte key columns of the other tables.
            lidx.Add(new stHdrOO4Oindex() {
                szTableName = "IMPLNADD",
                siIdxId = 1,
                szName = "IMPLNADD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[]{1}});
      		this.IMPLNADD_idx = lidx;

            // The header must follow the two list assignments because it reads both properties
            // when it is created; lRecSize 2983 is ManualEntry's lEndPos of 2981 plus 2.
            this.IMPLNADD_tab = new stHdrOO4Otbl(){ 
				szTableName = "IMPLNADD", 
				siNumCol = 14, 
				lRecSize = 2983, 
				lBufSize = 3010, 
				pColumn = this.IMPLNADD_col, 
				siNumIdx = 1, 
				siPrimaryIdx = 0, 
				pIndex = this.IMPLNADD_idx} ;
    	}
    }    
}
