/*
 * Holds the FORMSIG table definition: seven column descriptors and one primary index, built first
 * and then referenced by the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic; 
using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck706
{
    public class FORMSIG
    {
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FORMSIG_col
        {
           get; set;
        }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FORMSIG_idx
        {
           get; set;
        }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FORMSIG_tab
        {
           get; set;
        }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FORMSIG_tab;
        }

        public FORMSIG()
        {
            // FormCode is siType 96 with lPrec 6, so it takes 7 bytes (10 to 17). That is why
            // FItem starts at 19 and every later offset is one past the even positions seen in the
            // other tables. Signee (lPrec 30) takes 31 bytes, from 39 to 70.
            FORMSIG_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  1,szName = "FormSig",siType = 2,lPrec =  10,lBegPos =  0,lEndPos =  8,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  2,szName = "FormCode",siType = 96,lPrec =  6,lBegPos =  10,lEndPos =  17,lMaxLen =  7 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  3,szName = "FItem",siType = 2,lPrec =  10,lBegPos =  19,lEndPos =  27,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  4,szName = "Order",siType = 2,lPrec =  5,lBegPos =  29,lEndPos =  37,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  5,szName = "Signee",siType = 1,lPrec =  30,lBegPos =  39,lEndPos =  70,lMaxLen =  31 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  6,szName = "Required",siType = 2,lPrec =  5,lBegPos =  72,lEndPos =  80,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  7,szName = "NameRequired",siType = 2,lPrec =  5,lBegPos =  82,lEndPos =  90,lMaxLen =  8 } 

            }
            ;
            // The only index is primary and unique on siColId 1 (FormSig), an 8-byte column, so
            // lKeyLen is 10.
            FORMSIG_idx = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() 
            {
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FORMSIG",siIdxId =  1,szName = "FORMSIG_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  1,lKeyLen =  10, siColIdxId = new short[] { 1},} 
            }
            ;
            // lRecSize 92 is NameRequired's lEndPos 90 plus 2. With a single index, siPrimaryIdx
            // is 0.
            FORMSIG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() {szTableName = "FORMSIG", siNumCol = 7, lRecSize = 92, lBufSize = 114, pColumn = FORMSIG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMSIG_idx};
        } 
    }
}
