/*
 * Defines the three-column FITEMREQ table in the same shape: a column list and an index list, both
 * built first, then a table descriptor referring to them, which GetTableDefn returns. Offsets run
 * in order with a two-byte step between columns.
 */
using System.Collections.Generic; 
using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck706
{
    public class FITEMREQ
    {
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FITEMREQ_col
        {
           get; set;
        }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FITEMREQ_idx
        {
           get; set;
        }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FITEMREQ_tab
        {
           get; set;
        }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FITEMREQ_tab;
        }

        public FITEMREQ()
        {
            FITEMREQ_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  1,szName = "FItemReq",siType = 2,lPrec =  10,lBegPos =  0,lEndPos =  8,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  2,szName = "FItem",siType = 2,lPrec =  10,lBegPos =  10,lEndPos =  18,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  3,szName = "FStatus",siType = 96,lPrec =  6,lBegPos =  20,lEndPos =  27,lMaxLen =  7 } 

            }
            ;
            // The first index is a two-column key over siColId 2 and 3 (FItem then FStatus). Its
            // lKeyLen adds lMaxLen + 2 per column: (8 + 2) + (7 + 2) = 19.
            FITEMREQ_idx = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() 
            {
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FITEMREQ",siIdxId =  1,szName = "FITEMREQ_FITEMFSTATUS",siPrimary =  0,siUnique =  0,siFldsInKey =  2,lKeyLen =  19, siColIdxId = new short[] { 2,  3},} ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FITEMREQ",siIdxId =  2,szName = "FITEMREQ_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  1,lKeyLen =  10, siColIdxId = new short[] { 1},} 
            }
            ;
            // lRecSize 29 is FStatus's lEndPos 27 plus 2. siPrimaryIdx 1 selects FITEMREQ_PRIMARY,
            // the second list entry.
            FITEMREQ_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() {szTableName = "FITEMREQ", siNumCol = 3, lRecSize = 29, lBufSize = 38, pColumn = FITEMREQ_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMREQ_idx};
        } 
    }
}
