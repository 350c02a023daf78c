/*
 * Describes the small FORMLIST table: four columns and a single index, collected into one table
 * descriptor that GetTableDefn returns. Here the primary key spans two columns that are not next
 * to each other.
 */
using System;
using System.Collections.Generic; 
using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck706
{
    public class FORMLIST
    {
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FORMLIST_col
        {
           get; set;
        }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FORMLIST_idx
        {
           get; set;
        }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FORMLIST_tab
        {
           get; set;
        }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FORMLIST_tab;
        }

        public FORMLIST()
        {
            FORMLIST_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  1,szName = "ListCode",siType = 96,lPrec =  6,lBegPos =  0,lEndPos =  7,lMaxLen =  7 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  2,szName = "Description",siType = 96,lPrec =  30,lBegPos =  9,lEndPos =  40,lMaxLen =  31 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  3,szName = "Type",siType = 2,lPrec =  5,lBegPos =  42,lEndPos =  50,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  4,szName = "IsASA",siType = 2,lPrec =  5,lBegPos =  52,lEndPos =  60,lMaxLen =  8 } 

            }
            ;
            // The only index is primary over siColId 1 and 3 (ListCode and Type), skipping
            // Description. lKeyLen is (7 + 2) + (8 + 2) = 19. Type counts as 10 even though its
            // lPrec is 5, because the key length follows lMaxLen.
            FORMLIST_idx = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() 
            {
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FORMLIST",siIdxId =  1,szName = "FORMLIST_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  2,lKeyLen =  19, siColIdxId = new short[] { 1,  3},} 
            }
            ;
            // With one index, the primary sits at position 0, so siPrimaryIdx is 0 and siNumIdx is
            // 1. lRecSize 62 is IsASA's lEndPos 60 plus 2.
            FORMLIST_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() {szTableName = "FORMLIST", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = FORMLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMLIST_idx};
        } 
    }
}
