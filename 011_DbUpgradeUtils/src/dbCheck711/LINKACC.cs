/*
 * Describes LINKACC, a three-column table whose primary index is a composite key over its first
 * two columns. The constructor builds the column list, index list and header, in that order.
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LINKACC
    {
        public List<stHdrOO4Ocol> LINKACC_col { get; set; } = null;
        public List<stHdrOO4Oindex> LINKACC_idx { get; set; } = null;
        public stHdrOO4Otbl LINKACC_tab { get; set; } = null;
        public stHdrOO4Otbl GetTableDefn() { return LINKACC_tab; }       
 
        public LINKACC()
        {

            LINKACC_col = new List<stHdrOO4Ocol>() 
            {
	            new stHdrOO4Ocol{ siColId = 1, szName = "LinkDef", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 2, szName = "SLevel", siType=2, lPrec=10L, lBegPos=10L, lEndPos=18L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 3, szName = "Access", siType=2, lPrec=5L, lBegPos=20L, lEndPos=28L, lMaxLen=8L},
            };

            LINKACC_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex{ szTableName="LINKACC", siIdxId=1, szName="LINKACC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen = 20L, siColIdxId = new short[]{1, 2} },
            };

            // lRecSize 30 is Access's lEndPos (28) plus 2.
            LINKACC_tab = new stHdrOO4Otbl { szTableName = "LINKACC", siNumCol = 3, lRecSize = 30L, lBufSize = 42, pColumn = LINKACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LINKACC_idx };
        }
    }
}
