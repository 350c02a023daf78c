/*
 * Builds the descriptor for a three-column table whose primary key spans the first two columns.
 * The constructor fills the column and index lists before creating the table object, which holds
 * references to both.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PROCTYPE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROCTYPE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROCTYPE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROCTYPE_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PROCTYPE_tab; }
        public PROCTYPE()
        {
            PROCTYPE_col = new List<dbCheckShared.stHdrOO4Ocol> {
	            new dbCheckShared.stHdrOO4Ocol { siColId= 1, szName= "Procedure"  , siType= 96 ,lPrec= 7 ,lBegPos= 0 ,lEndPos= 8 ,lMaxLen= 8},
	            new dbCheckShared.stHdrOO4Ocol { siColId= 2, szName= "Service"  , siType= 96 ,lPrec= 6 ,lBegPos= 10 ,lEndPos= 17 ,lMaxLen= 7},
	            new dbCheckShared.stHdrOO4Ocol { siColId= 3, szName= "ServiceType"  , siType= 96 ,lPrec= 2 ,lBegPos= 19 ,lEndPos= 22 ,lMaxLen= 3}            };
            // lKeyLen 19 comes from (8+2) for Procedure plus (7+2) for Service. The key columns
            // are named by siColId in siColIdxId.
            PROCTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex> { new dbCheckShared.stHdrOO4Oindex {szTableName = "PROCTYPE",siIdxId= 1, szName="PROCTYPE_PRIMARY", siPrimary = 1, siUnique= 1 ,siFldsInKey= 2 ,lKeyLen= 19, siColIdxId = new short[]{1,2} } ,
	            };
            // siPrimaryIdx 0 is the position in pIndex of the entry flagged siPrimary, while that
            // entry's siIdxId is 1.
            PROCTYPE_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PROCTYPE", siNumCol = 3, lRecSize = 24, lBufSize = 30, pColumn = PROCTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCTYPE_idx };
        }
    }
}
