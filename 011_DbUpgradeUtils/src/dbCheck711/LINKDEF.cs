/*
 * Builds the LINKDEF table definition, a four-column layout with one large text column and a
 * primary index on LinkDef. The constructor assembles the columns, the index and a header that
 * refers to both lists. GetTableDefn exposes that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LINKDEF
    {
        public List<stHdrOO4Ocol> LINKDEF_col { get; set; } = null;
        public List<stHdrOO4Oindex> LINKDEF_idx { get; set; } = null;
        public stHdrOO4Otbl LINKDEF_tab { get; set; } = null;
        public stHdrOO4Otbl GetTableDefn() { return LINKDEF_tab; }

        public LINKDEF()
        {

            LINKDEF_col = new List<stHdrOO4Ocol>() 
            {
	            new stHdrOO4Ocol{ siColId = 1, szName = "LinkDef", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 2, szName = "Name", siType=1, lPrec=50L, lBegPos=10L, lEndPos=61L, lMaxLen=51L},
	            new stHdrOO4Ocol{ siColId = 3, szName = "Execute", siType=1, lPrec=4000L, lBegPos=63L, lEndPos=4064L, lMaxLen=4001L},
	            new stHdrOO4Ocol{ siColId = 4, szName = "Order", siType=2, lPrec=10L, lBegPos=4066L, lEndPos=4074L, lMaxLen=8L},
            };

            LINKDEF_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex{ szTableName="LINKDEF", siIdxId=1, szName="LINKDEF_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen = 10L, siColIdxId = new short[]{1} },
            };

            // lRecSize 4076 is Order's lEndPos (4074) plus 2, so widening Execute changes both
            // Order's offsets and this value.
            LINKDEF_tab = new stHdrOO4Otbl { szTableName = "LINKDEF", siNumCol = 4, lRecSize = 4076L, lBufSize = 4082, pColumn = LINKDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LINKDEF_idx };
        }
    }
}
