/*
 * Holds the FITEMCOL table definition as static data. The constructor fills fifteen column
 * descriptors and two index descriptors, then wraps both lists in one table descriptor through
 * pColumn and pIndex. The lists are assigned before that descriptor is built. GetTableDefn gives
 * callers that descriptor. Column offsets are packed in order with a two-byte step between one
 * column's end and the next column's start.
 */
using System.Collections.Generic; 
using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck706
{
    public class FITEMCOL
    {
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FITEMCOL_col
        {
           get; set;
        }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FITEMCOL_idx
        {
           get; set;
        }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FITEMCOL_tab
        {
           get; set;
        }

        /// <summary>
        /// Returns FITEMCOL_tab as it currently stands, which is the constructor's descriptor
        /// unless a caller has set the property since.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FITEMCOL_tab;
        }

        public FITEMCOL()
        {
            // Every offset chains from the one before it. AnsListDesc (lPrec 50, lMaxLen 51) runs
            // from 102 to 153, so AnsDate starts at 155. The siType 12 columns (AnsDate,
            // EntryDateTime, DeletionDateTime) each take 8 bytes, like the siType 2 columns.
            // Adding or resizing a column shifts every later lBegPos and lEndPos and also
            // lRecSize.
            FITEMCOL_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  1,szName = "FItemCol",siType = 2,lPrec =  10,lBegPos =  0,lEndPos =  8,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  2,szName = "FItem",siType = 2,lPrec =  10,lBegPos =  10,lEndPos =  18,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  3,szName = "Column",siType = 2,lPrec =  5,lBegPos =  20,lEndPos =  28,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  4,szName = "AnsType",siType = 2,lPrec =  5,lBegPos =  30,lEndPos =  38,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  5,szName = "AnsText",siType = 1,lPrec =  50,lBegPos =  40,lEndPos =  91,lMaxLen =  51 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  6,szName = "AnsList",siType = 96,lPrec =  6,lBegPos =  93,lEndPos =  100,lMaxLen =  7 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  7,szName = "AnsListDesc",siType = 1,lPrec =  50,lBegPos =  102,lEndPos =  153,lMaxLen =  51 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  8,szName = "AnsDate",siType = 12,lPrec =  1,lBegPos =  155,lEndPos =  163,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  9,szName = "CanChangeText",siType = 2,lPrec =  5,lBegPos =  165,lEndPos =  173,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  10,szName = "CanDelete",siType = 2,lPrec =  5,lBegPos =  175,lEndPos =  183,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  11,szName = "ColSize",siType = 2,lPrec =  5,lBegPos =  185,lEndPos =  193,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  12,szName = "EntryDateTime",siType = 12,lPrec =  1,lBegPos =  195,lEndPos =  203,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  13,szName = "Deleted",siType = 2,lPrec =  5,lBegPos =  205,lEndPos =  213,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  14,szName = "DeletionDateTime",siType = 12,lPrec =  1,lBegPos =  215,lEndPos =  223,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  15,szName = "OrgFItemCol",siType = 2,lPrec =  10,lBegPos =  225,lEndPos =  233,lMaxLen =  8 } 

            }
            ;
            // Both indexes name columns by siColId: FITEMCOL_FITEM uses column 2 (FItem) and is
            // not unique, and FITEMCOL_PRIMARY uses column 1 (FItemCol). Each key is a single
            // 8-byte column, so lKeyLen is 8 + 2 = 10.
            FITEMCOL_idx = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() 
            {
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FITEMCOL",siIdxId =  1,szName = "FITEMCOL_FITEM",siPrimary =  0,siUnique =  0,siFldsInKey =  1,lKeyLen =  10, siColIdxId = new short[] { 2},} ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FITEMCOL",siIdxId =  2,szName = "FITEMCOL_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  1,lKeyLen =  10, siColIdxId = new short[] { 1},} 
            }
            ;
            // lRecSize 235 is OrgFItemCol's lEndPos 233 plus 2. siPrimaryIdx 1 points at the
            // second list entry, FITEMCOL_PRIMARY, and siNumCol 15 equals the number of columns
            // listed above.
            FITEMCOL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() {szTableName = "FITEMCOL", siNumCol = 15, lRecSize = 235, lBufSize = 306, pColumn = FITEMCOL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMCOL_idx};
        } 
    }
}
