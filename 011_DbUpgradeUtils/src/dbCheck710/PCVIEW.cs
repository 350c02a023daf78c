/*
 * Builds the PCVIEW table description in the constructor: two 8-byte columns, one wider
 * Description column of siType 1, a single primary index on PCView, and a header sharing those
 * lists that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{  
    public class PCVIEW
    {
        public List<stHdrOO4Ocol> PCVIEW_col { get; set; }
        public List<stHdrOO4Oindex> PCVIEW_idx { get; set; }
        public stHdrOO4Otbl PCVIEW_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
                return PCVIEW_tab; 
        }
                
        public PCVIEW()
        {
            // Description shows the sizing used here for siType 1: lMaxLen is lPrec plus one (30 +
            // 1 = 31), so the column runs from 20 to 51.
            PCVIEW_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol{	siColId =    1,	szName =    @"PCView",	siType =    2,	lPrec =    10,	lBegPos =    0,	lEndPos =    8,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    2,	szName =    @"Type",	siType =    2,	lPrec =    5,	lBegPos =    10,	lEndPos =    18,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    3,	szName =    @"Description",	siType =    1,	lPrec =    30,	lBegPos =    20,	lEndPos =    51,	lMaxLen =    31 }
            };

            var stOO4Oindex = new List<stHdrOO4Oindex>();
			stOO4Oindex.Add(new stHdrOO4Oindex
			{
				szTableName = @"PCVIEW",
				siIdxId = 1,
				szName = @"PCVIEW_PRIMARY",
				siPrimary = 1,
				siUnique =  1,
				siFldsInKey = 1,
				lKeyLen =  10,
				siColIdxId = new short[] { 1 }
			});
			 
            PCVIEW_idx = stOO4Oindex;

            // lRecSize 53 is Description's lEndPos 51 plus the 2-byte gap. siNumCol 3 and siNumIdx
            // 1 must track the lists above, and siPrimaryIdx 0 names the only index.
            PCVIEW_tab = new stHdrOO4Otbl
            {
                szTableName = @"PCVIEW",
                siNumCol =    3,
				lRecSize =    53,
				lBufSize =    62,
				pColumn =    PCVIEW_col,
				siNumIdx =    1,
				siPrimaryIdx =    0,
        pIndex =    PCVIEW_idx
            };
        }

    }
}
