/*
 * Builds the PCVACC table description in the constructor: three 8-byte columns, one composite
 * primary index, and a header pointing at both lists, which GetTableDefn returns unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{  
    public class PCVACC
    {
        public List<stHdrOO4Ocol> PCVACC_col { get; set; }
        public List<stHdrOO4Oindex> PCVACC_idx { get; set; }
        public stHdrOO4Otbl PCVACC_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
                return PCVACC_tab; 
        }
                
        public PCVACC()
        {
            PCVACC_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol{	siColId =    1,	szName =    @"PCView",	siType =    2,	lPrec =    10,	lBegPos =    0,	lEndPos =    8,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    2,	szName =    @"SLevel",	siType =    2,	lPrec =    10,	lBegPos =    10,	lEndPos =    18,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    3,	szName =    @"Access",	siType =    2,	lPrec =    5,	lBegPos =    20,	lEndPos =    28,	lMaxLen =    8 }
            };

            var stOO4Oindex = new List<stHdrOO4Oindex>();
			// This is the only index, a unique primary key over PCView and SLevel (siColId 1 and
			// 2), so siFldsInKey is 2 and lKeyLen is 20.
			stOO4Oindex.Add(new stHdrOO4Oindex
			{
				szTableName = @"PCVACC",
				siIdxId = 1,
				szName = @"PCVACC_PRIMARY",
				siPrimary = 1,
				siUnique =  1,
				siFldsInKey = 2,
				lKeyLen =  20,
				siColIdxId = new short[] { 1, 2 }
			});
			 
            PCVACC_idx = stOO4Oindex;

            // The counts repeat the list sizes (3 columns, 1 index) and must match them. lRecSize
            // 30 is Access's lEndPos 28 plus 2, and siPrimaryIdx 0 is the lone index.
            PCVACC_tab = new stHdrOO4Otbl
            {
                szTableName = @"PCVACC",
                siNumCol =    3,
				lRecSize =    30,
				lBufSize =    42,
				pColumn =    PCVACC_col,
				siNumIdx =    1,
				siPrimaryIdx =    0,
        pIndex =    PCVACC_idx
            };
        }

    }
}
