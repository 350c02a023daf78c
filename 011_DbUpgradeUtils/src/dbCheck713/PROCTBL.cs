/*
 * Defines a three-column table with a primary key on one column, as in-memory descriptor objects
 * that the constructor builds and GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PROCTBL
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROCTBL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROCTBL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROCTBL_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PROCTBL_tab; }
        public PROCTBL()
        {
            // Each column starts two bytes after the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen. For the type 96 Description column, lMaxLen 31 is lPrec 30 plus 1, while
            // the type 2 columns keep lMaxLen 8.
            PROCTBL_col = new List<dbCheckShared.stHdrOO4Ocol> {
	            new dbCheckShared.stHdrOO4Ocol { siColId= 1, szName= "ProcTbl"  , siType= 2 ,lPrec= 10 ,lBegPos= 0 ,lEndPos= 8 ,lMaxLen= 8},
	            new dbCheckShared.stHdrOO4Ocol { siColId= 2, szName= "Description"  , siType= 96 ,lPrec= 30 ,lBegPos= 10 ,lEndPos= 41 ,lMaxLen= 31},
	            new dbCheckShared.stHdrOO4Ocol { siColId= 3, szName= "Order"  , siType= 2 ,lPrec= 5 ,lBegPos= 43 ,lEndPos= 51 ,lMaxLen= 8}            };
            PROCTBL_idx = new List<dbCheckShared.stHdrOO4Oindex> { new dbCheckShared.stHdrOO4Oindex {szTableName = "PROCTBL",siIdxId= 1, szName="PROCTBL_PRIMARY", siPrimary = 1, siUnique= 1 ,siFldsInKey= 1 ,lKeyLen= 10, siColIdxId = new short[]{1} } ,
	            };
            // lRecSize 53 is the Order column's lEndPos of 51 plus 2. siNumCol 3 matches the
            // column count.
            PROCTBL_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PROCTBL", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = PROCTBL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCTBL_idx };
        }
    }
}
