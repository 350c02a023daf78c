/*
 * Describes one table layout as fixed data. The constructor builds a list of four columns, then
 * one primary index over the first two columns, then a table record that points at both lists.
 * GetTableDefn reads that record back.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PROCTBIT
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROCTBIT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROCTBIT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROCTBIT_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PROCTBIT_tab; }
        public PROCTBIT()
        {
            PROCTBIT_col = new List<dbCheckShared.stHdrOO4Ocol> {
	            new dbCheckShared.stHdrOO4Ocol { siColId= 1, szName= "ProcTbl"  , siType= 2 ,lPrec= 10 ,lBegPos= 0 ,lEndPos= 8 ,lMaxLen= 8},
	            new dbCheckShared.stHdrOO4Ocol { siColId= 2, szName= "Item"  , siType= 2 ,lPrec= 10 ,lBegPos= 10 ,lEndPos= 18 ,lMaxLen= 8},
	            new dbCheckShared.stHdrOO4Ocol { siColId= 3, szName= "ProcFrom"  , siType= 96 ,lPrec= 7 ,lBegPos= 20 ,lEndPos= 28 ,lMaxLen= 8},
	            new dbCheckShared.stHdrOO4Ocol { siColId= 4, szName= "ProcTo"  , siType= 96 ,lPrec= 7 ,lBegPos= 30 ,lEndPos= 38 ,lMaxLen= 8}            };
            // lKeyLen is the sum of lMaxLen plus 2 for each key column: (8+2) + (8+2) = 20.
            // siFldsInKey equals the length of siColIdxId, which lists siColId values.
            PROCTBIT_idx = new List<dbCheckShared.stHdrOO4Oindex> { new dbCheckShared.stHdrOO4Oindex {szTableName = "PROCTBIT",siIdxId= 1, szName="PROCTBIT_PRIMARY", siPrimary = 1, siUnique= 1 ,siFldsInKey= 2 ,lKeyLen= 20, siColIdxId = new short[]{1,2} } ,
	            };
            // lRecSize 40 is the last column's lEndPos of 38 plus 2.
            PROCTBIT_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PROCTBIT", siNumCol = 4, lRecSize = 40, lBufSize = 50, pColumn = PROCTBIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCTBIT_idx };
        }
    }
}
