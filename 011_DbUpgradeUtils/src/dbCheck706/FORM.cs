/*
 * Builds the FORM table definition as data. Eleven column descriptors and two index descriptors
 * are created first, then joined into one table descriptor that GetTableDefn returns. Because the
 * Instructions column is much wider than the rest, this record is by far the largest among these
 * tables.
 */
using System;
using System.Collections.Generic; 
using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck706
{
    public class FORM
    {
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FORM_col
        {
           get; set;
        }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FORM_idx
        {
           get; set;
        }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FORM_tab
        {
           get; set;
        }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FORM_tab;
        }

        public FORM()
        {
            // Instructions has lPrec 4000 and lMaxLen 4001, so it spans 112 to 4113 and pushes
            // CanBeAssigned to 4115. Code and Description are siType 96 with lMaxLen = lPrec + 1
            // (7 and 31), while the siType 2 columns take 8 bytes each.
            FORM_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  1,szName = "Code",siType = 96,lPrec =  6,lBegPos =  0,lEndPos =  7,lMaxLen =  7 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  2,szName = "Description",siType = 96,lPrec =  30,lBegPos =  9,lEndPos =  40,lMaxLen =  31 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  3,szName = "Id",siType = 2,lPrec =  10,lBegPos =  42,lEndPos =  50,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  4,szName = "Type",siType = 2,lPrec =  5,lBegPos =  52,lEndPos =  60,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  5,szName = "Multiple",siType = 2,lPrec =  5,lBegPos =  62,lEndPos =  70,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  6,szName = "AtTab",siType = 2,lPrec =  10,lBegPos =  72,lEndPos =  80,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  7,szName = "Inactive",siType = 2,lPrec =  5,lBegPos =  82,lEndPos =  90,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  8,szName = "OwnerType",siType = 2,lPrec =  5,lBegPos =  92,lEndPos =  100,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  9,szName = "iForm",siType = 2,lPrec =  5,lBegPos =  102,lEndPos =  110,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  10,szName = "Instructions",siType = 1,lPrec =  4000,lBegPos =  112,lEndPos =  4113,lMaxLen =  4001 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  11,szName = "CanBeAssigned",siType = 2,lPrec =  5,lBegPos =  4115,lEndPos =  4123,lMaxLen =  8 } 

            }
            ;
            // FORM_ID keys on siColId 3 (Id) and is not unique. FORM_PRIMARY keys on siColId 1
            // (Code), whose lMaxLen 7 plus 2 gives lKeyLen 9 rather than the 10 of an 8-byte
            // column.
            FORM_idx = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() 
            {
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FORM",siIdxId =  1,szName = "FORM_ID",siPrimary =  0,siUnique =  0,siFldsInKey =  1,lKeyLen =  10, siColIdxId = new short[] { 3},} ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FORM",siIdxId =  2,szName = "FORM_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  1,lKeyLen =  9, siColIdxId = new short[] { 1},} 
            }
            ;
            // lRecSize 4125 is CanBeAssigned's lEndPos 4123 plus 2. siPrimaryIdx 1 is the
            // zero-based position of FORM_PRIMARY in FORM_idx.
            FORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() {szTableName = "FORM", siNumCol = 11, lRecSize = 4125, lBufSize = 4170, pColumn = FORM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FORM_idx};
        } 
    }
}
