/*
 * Constructs the PERCODIS table description in the constructor. It holds eleven columns, where
 * 8-byte fields mix with three siType 96 fields of lPrec plus one bytes. It also holds a primary
 * index on PerCondDis, a four-column secondary index, and a header that shares both lists and is
 * returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{  
    public class PERCODIS
    {
        public List<stHdrOO4Ocol> PERCODIS_col { get; set; }
        public List<stHdrOO4Oindex> PERCODIS_idx { get; set; }
        public stHdrOO4Otbl PERCODIS_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
                return PERCODIS_tab; 
        }
                
        public PERCODIS()
        {
            // Worked layout for the siType 96 run: ProdType runs 10 to 12 (lMaxLen 2), Provider 14
            // to 25 (11), and PerCond 27 to 34 (7). Section then resumes the 8-byte fields at 36.
            PERCODIS_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol{	siColId =    1,	szName =    @"PerCondDis",	siType =    2,	lPrec =    10,	lBegPos =    0,	lEndPos =    8,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    2,	szName =    @"ProdType",	siType =    96,	lPrec =    1,	lBegPos =    10,	lEndPos =    12,	lMaxLen =    2 },
				new stHdrOO4Ocol{	siColId =    3,	szName =    @"Provider",	siType =    96,	lPrec =    10,	lBegPos =    14,	lEndPos =    25,	lMaxLen =    11 },
				new stHdrOO4Ocol{	siColId =    4,	szName =    @"PerCond",	siType =    96,	lPrec =    6,	lBegPos =    27,	lEndPos =    34,	lMaxLen =    7 },
				new stHdrOO4Ocol{	siColId =    5,	szName =    @"Section",	siType =    2,	lPrec =    5,	lBegPos =    36,	lEndPos =    44,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    6,	szName =    @"Order",	siType =    2,	lPrec =    5,	lBegPos =    46,	lEndPos =    54,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    7,	szName =    @"Color",	siType =    2,	lPrec =    10,	lBegPos =    56,	lEndPos =    64,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    8,	szName =    @"Chart",	siType =    2,	lPrec =    5,	lBegPos =    66,	lEndPos =    74,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    9,	szName =    @"Deleted",	siType =    2,	lPrec =    5,	lBegPos =    76,	lEndPos =    84,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    10,	szName =    @"Audit",	siType =    2,	lPrec =    10,	lBegPos =    86,	lEndPos =    94,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    11,	szName =    @"SiteRestricted",	siType =    2,	lPrec =    5,	lBegPos =    96,	lEndPos =    104,	lMaxLen =    8 }
            };

            var stOO4Oindex = new List<stHdrOO4Oindex>();
			// This unique primary index is listed first, matching siPrimaryIdx 0 in the header
			// below.
			stOO4Oindex.Add(new stHdrOO4Oindex
			{
				szTableName = @"PERCODIS",
				siIdxId = 1,
				szName = @"PERCODIS_PRIMARY",
				siPrimary = 1,
				siUnique =  1,
				siFldsInKey = 1,
				lKeyLen =  10,
				siColIdxId = new short[] { 1 }
			});
			// This non-unique key covers ProdType, Provider, PerCond and Section (siColId 2 to 5),
			// in that order, and siFldsInKey 4 equals the array length.
			stOO4Oindex.Add(new stHdrOO4Oindex
			{
				szTableName = @"PERCODIS",
				siIdxId = 2,
				szName = @"PERCODIS_PROVIDER",
				siPrimary = 0,
				siUnique =  0,
				siFldsInKey = 4,
				lKeyLen =  36,
				siColIdxId = new short[] { 2, 3, 4, 5 }
			});
			 
            PERCODIS_idx = stOO4Oindex;

            // lRecSize 106 is SiteRestricted's lEndPos 104 plus the 2-byte gap. siNumCol 11 and
            // siNumIdx 2 repeat the list counts and must be kept equal to them.
            PERCODIS_tab = new stHdrOO4Otbl
            {
                szTableName = @"PERCODIS",
                siNumCol =    11,
				lRecSize =    106,
				lBufSize =    154,
				pColumn =    PERCODIS_col,
				siNumIdx =    2,
				siPrimaryIdx =    0,
        pIndex =    PERCODIS_idx
            };
        }

    }
}
