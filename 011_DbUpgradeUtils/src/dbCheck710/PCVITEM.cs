/*
 * Builds the PCVITEM table description in the constructor: two 8-byte columns at offsets 0 and 10,
 * a unique primary index over both, and a header referencing those lists that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{  
    public class PCVITEM
    {
        public List<stHdrOO4Ocol> PCVITEM_col { get; set; }
        public List<stHdrOO4Oindex> PCVITEM_idx { get; set; }
        public stHdrOO4Otbl PCVITEM_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
                return PCVITEM_tab; 
        }
                
        public PCVITEM()
        {
            PCVITEM_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol{	siColId =    1,	szName =    @"PCView",	siType =    2,	lPrec =    10,	lBegPos =    0,	lEndPos =    8,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    2,	szName =    @"RecType",	siType =    2,	lPrec =    5,	lBegPos =    10,	lEndPos =    18,	lMaxLen =    8 }
            };

            var stOO4Oindex = new List<stHdrOO4Oindex>();
			// The key covers every column in the table (siColId 1 and 2), so siFldsInKey is 2 and
			// lKeyLen is 20.
			stOO4Oindex.Add(new stHdrOO4Oindex
			{
				szTableName = @"PCVITEM",
				siIdxId = 1,
				szName = @"PCVITEM_PRIMARY",
				siPrimary = 1,
				siUnique =  1,
				siFldsInKey = 2,
				lKeyLen =  20,
				siColIdxId = new short[] { 1, 2 }
			});
			 
            PCVITEM_idx = stOO4Oindex;

            // lRecSize 20 follows from RecType ending at 18 plus the 2-byte gap. siNumCol and
            // siNumIdx must equal the list counts.
            PCVITEM_tab = new stHdrOO4Otbl
            {
                szTableName = @"PCVITEM",
                siNumCol =    2,
				lRecSize =    20,
				lBufSize =    26,
				pColumn =    PCVITEM_col,
				siNumIdx =    1,
				siPrimaryIdx =    0,
        pIndex =    PCVITEM_idx
            };
        }

    }
}
