/*
 * Defines the three-column LBSTATUS-style layout for LCSTATUS, with a primary index on Code, as a
 * column list, an index list and a header. All three are built by the constructor and returned
 * together through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LCSTATUS
    {
        public List<stHdrOO4Ocol> LCSTATUS_col { get; set; } = null;
        public List<stHdrOO4Oindex> LCSTATUS_idx { get; set; } = null;
        public stHdrOO4Otbl LCSTATUS_tab { get; set; } = null;
        public stHdrOO4Otbl GetTableDefn() { return LCSTATUS_tab; }
 
        public LCSTATUS()
        {

            LCSTATUS_col = new List<stHdrOO4Ocol>() 
            {
	            new stHdrOO4Ocol{ siColId = 1, szName = "Code", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L},
	            new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType=1, lPrec=30L, lBegPos=9L, lEndPos=40L, lMaxLen=31L},
	            new stHdrOO4Ocol{ siColId = 3, szName = "Inactive", siType=2, lPrec=5L, lBegPos=42L, lEndPos=50L, lMaxLen=8L},
            };

            LCSTATUS_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex{ szTableName="LCSTATUS", siIdxId=1, szName="LCSTATUS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen = 9L, siColIdxId = new short[]{1} },
            };

            // lRecSize 52 is Inactive's lEndPos (50) plus 2. siNumCol 3 must track the number of
            // column entries, and siPrimaryIdx 0 selects the first and only index.
            LCSTATUS_tab = new stHdrOO4Otbl { szTableName = "LCSTATUS", siNumCol = 3, lRecSize = 52L, lBufSize = 58, pColumn = LCSTATUS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LCSTATUS_idx };
        }
    }
}
