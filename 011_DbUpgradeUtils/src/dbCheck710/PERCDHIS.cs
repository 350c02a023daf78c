/*
 * Constructs the PERCDHIS table description: twelve columns, two indexes, and a header that shares
 * both lists and is returned by GetTableDefn. The three siType 96 columns take lPrec plus one
 * bytes, and the rest take 8. From PerCondDis onward the columns match PERCODIS's, with an extra
 * leading PerCdHis column that shifts every offset by 10.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{  
    public class PERCDHIS
    {
        public List<stHdrOO4Ocol> PERCDHIS_col { get; set; }
        public List<stHdrOO4Oindex> PERCDHIS_idx { get; set; }
        public stHdrOO4Otbl PERCDHIS_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
                return PERCDHIS_tab; 
        }
                
        public PERCDHIS()
        {
            // ProdType (lPrec 1, lMaxLen 2) runs from 20 to 22, so Provider starts at 24.
            // Provider's 11 bytes end at 35 and PerCond begins at 37, each gap being 2 bytes.
            PERCDHIS_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol{	siColId =    1,	szName =    @"PerCdHis",	siType =    2,	lPrec =    10,	lBegPos =    0,	lEndPos =    8,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    2,	szName =    @"PerCondDis",	siType =    2,	lPrec =    10,	lBegPos =    10,	lEndPos =    18,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    3,	szName =    @"ProdType",	siType =    96,	lPrec =    1,	lBegPos =    20,	lEndPos =    22,	lMaxLen =    2 },
				new stHdrOO4Ocol{	siColId =    4,	szName =    @"Provider",	siType =    96,	lPrec =    10,	lBegPos =    24,	lEndPos =    35,	lMaxLen =    11 },
				new stHdrOO4Ocol{	siColId =    5,	szName =    @"PerCond",	siType =    96,	lPrec =    6,	lBegPos =    37,	lEndPos =    44,	lMaxLen =    7 },
				new stHdrOO4Ocol{	siColId =    6,	szName =    @"Section",	siType =    2,	lPrec =    5,	lBegPos =    46,	lEndPos =    54,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    7,	szName =    @"Order",	siType =    2,	lPrec =    5,	lBegPos =    56,	lEndPos =    64,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    8,	szName =    @"Color",	siType =    2,	lPrec =    10,	lBegPos =    66,	lEndPos =    74,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    9,	szName =    @"Chart",	siType =    2,	lPrec =    5,	lBegPos =    76,	lEndPos =    84,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    10,	szName =    @"Deleted",	siType =    2,	lPrec =    5,	lBegPos =    86,	lEndPos =    94,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    11,	szName =    @"Audit",	siType =    2,	lPrec =    10,	lBegPos =    96,	lEndPos =    104,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    12,	szName =    @"SiteRestricted",	siType =    2,	lPrec =    5,	lBegPos =    106,	lEndPos =    114,	lMaxLen =    8 }
            };

            var stOO4Oindex = new List<stHdrOO4Oindex>();
			// This non-unique index is on PerCondDis (siColId 2). Because it is listed first, the
			// primary index lands in second place.
			stOO4Oindex.Add(new stHdrOO4Oindex
			{
				szTableName = @"PERCDHIS",
				siIdxId = 1,
				szName = @"PERCDHIS_PERCONDDIS",
				siPrimary = 0,
				siUnique =  0,
				siFldsInKey = 1,
				lKeyLen =  10,
				siColIdxId = new short[] { 2 }
			});
			stOO4Oindex.Add(new stHdrOO4Oindex
			{
				szTableName = @"PERCDHIS",
				siIdxId = 2,
				szName = @"PERCDHIS_PRIMARY",
				siPrimary = 1,
				siUnique =  1,
				siFldsInKey = 1,
				lKeyLen =  10,
				siColIdxId = new short[] { 1 }
			});
			 
            PERCDHIS_idx = stOO4Oindex;

            // lRecSize 116 is SiteRestricted's lEndPos 114 plus 2. siPrimaryIdx 1 is the
            // zero-based position of PERCDHIS_PRIMARY in the index list, so reordering the Add
            // calls above requires changing it. siNumCol 12 and siNumIdx 2 must track the lists.
            PERCDHIS_tab = new stHdrOO4Otbl
            {
                szTableName = @"PERCDHIS",
                siNumCol =    12,
				lRecSize =    116,
				lBufSize =    170,
				pColumn =    PERCDHIS_col,
				siNumIdx =    2,
				siPrimaryIdx =    1,
        pIndex =    PERCDHIS_idx
            };
        }

    }
}
