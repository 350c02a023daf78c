/*
 * Builds the PCACCESS table description in the constructor: four 8-byte columns laid out 10 bytes
 * apart, two indexes, and a header that shares those list objects. GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{  
    public class PCACCESS
    {
        public List<stHdrOO4Ocol> PCACCESS_col { get; set; }
        public List<stHdrOO4Oindex> PCACCESS_idx { get; set; }
        public stHdrOO4Otbl PCACCESS_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
                return PCACCESS_tab; 
        }
                
        public PCACCESS()
        {
            PCACCESS_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol{	siColId =    1,	szName =    @"PCView",	siType =    2,	lPrec =    10,	lBegPos =    0,	lEndPos =    8,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    2,	szName =    @"RecType",	siType =    2,	lPrec =    5,	lBegPos =    10,	lEndPos =    18,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    3,	szName =    @"SLevel",	siType =    2,	lPrec =    10,	lBegPos =    20,	lEndPos =    28,	lMaxLen =    8 },
				new stHdrOO4Ocol{	siColId =    4,	szName =    @"Access",	siType =    2,	lPrec =    5,	lBegPos =    30,	lEndPos =    38,	lMaxLen =    8 }
            };

            var stOO4Oindex = new List<stHdrOO4Oindex>();
			// The primary key spans siColId 1, 2 and 3, so siFldsInKey is 3 and lKeyLen is 30,
			// which is ten per numeric key column.
			stOO4Oindex.Add(new stHdrOO4Oindex
			{
				szTableName = @"PCACCESS",
				siIdxId = 1,
				szName = @"PCACCESS_PRIMARY",
				siPrimary = 1,
				siUnique =  1,
				siFldsInKey = 3,
				lKeyLen =  30,
				siColIdxId = new short[] { 1, 2, 3 }
			});
			// This secondary key skips RecType and covers PCView and SLevel (siColId 1 and 3),
			// giving two fields and a key length of 20.
			stOO4Oindex.Add(new stHdrOO4Oindex
			{
				szTableName = @"PCACCESS",
				siIdxId = 2,
				szName = @"PCACCESS_SLEVELKEY",
				siPrimary = 0,
				siUnique =  0,
				siFldsInKey = 2,
				lKeyLen =  20,
				siColIdxId = new short[] { 1, 3 }
			});
			 
            PCACCESS_idx = stOO4Oindex;

            // lRecSize 40 is Access's lEndPos 38 plus the 2-byte gap. siPrimaryIdx 0 points at the
            // first index entry, the one flagged as primary.
            PCACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = @"PCACCESS",
                siNumCol =    4,
				lRecSize =    40,
				lBufSize =    58,
				pColumn =    PCACCESS_col,
				siNumIdx =    2,
				siPrimaryIdx =    0,
        pIndex =    PCACCESS_idx
            };
        }

    }
}
