/*
 * Defines the FORMRPT table layout: seven columns and two indexes gathered into one table
 * descriptor for GetTableDefn. The primary index comes first in the list here. The second index
 * lists no key columns at all.
 */
using System.Collections.Generic; 
using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck706
{
    public class FORMRPT
    {
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FORMRPT_col
        {
           get; set;
        }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FORMRPT_idx
        {
           get; set;
        }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FORMRPT_tab
        {
           get; set;
        }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FORMRPT_tab;
        }

        public FORMRPT()
        {
            // CONTENT is siType 113 with lMaxLen 484, which does not follow lPrec (1); it spans
            // 331 to 815. FilePath (lPrec 255, lMaxLen 256) and the three 51-byte text columns
            // make up most of the rest of the record.
            FORMRPT_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  1,szName = "FormRpt",siType = 2,lPrec =  10,lBegPos =  0,lEndPos =  8,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  2,szName = "FItem",siType = 2,lPrec =  10,lBegPos =  10,lEndPos =  18,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  3,szName = "ReportName",siType = 1,lPrec =  50,lBegPos =  20,lEndPos =  71,lMaxLen =  51 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  4,szName = "FilePath",siType = 1,lPrec =  255,lBegPos =  73,lEndPos =  329,lMaxLen =  256 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  5,szName = "CONTENT",siType = 113,lPrec =  1,lBegPos =  331,lEndPos =  815,lMaxLen =  484 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  6,szName = "BeforeProcedure",siType = 1,lPrec =  50,lBegPos =  817,lEndPos =  868,lMaxLen =  51 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  7,szName = "AfterProcedure",siType = 1,lPrec =  50,lBegPos =  870,lEndPos =  921,lMaxLen =  51 } 

            }
            ;
            // FORMRPT_PRIMARY keys on siColId 1 with lKeyLen 10. The second entry is unique but
            // not primary. Its empty siColIdxId agrees with siFldsInKey 0 and lKeyLen 0.
            FORMRPT_idx = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() 
            {
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FORMRPT",siIdxId =  1,szName = "FORMRPT_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  1,lKeyLen =  10, siColIdxId = new short[] { 1},} ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FORMRPT",siIdxId =  2,szName = "SYS_IL0000035246C00005$$",siPrimary =  0,siUnique =  1,siFldsInKey =  0,lKeyLen =  0, siColIdxId = new short[] {},} 
            }
            ;
            // siPrimaryIdx is 0 because FORMRPT_PRIMARY is the first list entry. lRecSize 923 is
            // AfterProcedure's lEndPos 921 plus 2.
            FORMRPT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() {szTableName = "FORMRPT", siNumCol = 7, lRecSize = 923, lBufSize = 942, pColumn = FORMRPT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = FORMRPT_idx};
        } 
    }
}
