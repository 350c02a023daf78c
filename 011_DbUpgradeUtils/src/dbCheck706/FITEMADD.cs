/*
 * Describes the FITEMADD table's layout as plain data, without touching a database. The
 * constructor builds the column list first, then the index list, and then a table descriptor whose
 * pColumn and pIndex refer to those two lists. That order matters: the lists must exist before the
 * descriptor points at them. GetTableDefn only returns that descriptor. Columns are packed in
 * declaration order, and each one starts two bytes after the previous column's lEndPos.
 */
using System.Collections.Generic; 
using DbUpgradeUtils.dbCheckShared; 
namespace DbUpgradeUtils.dbCheck706
{
    public class FITEMADD
    {
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> FITEMADD_col
        {
           get; set;
        }
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> FITEMADD_idx
        {
           get; set;
        }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl FITEMADD_tab
        {
           get; set;
        }

        /// <summary>
        /// Returns the descriptor the constructor built. If FITEMADD_tab has since been replaced
        /// through its public setter, it returns whatever was assigned instead.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FITEMADD_tab;
        }

        public FITEMADD()
        {
            // Offsets follow lEndPos = lBegPos + lMaxLen. For example, Answer starts at 20 with
            // lMaxLen 51 and ends at 71, so Color starts two bytes later at 73. Here siType 1 and
            // 96 columns have lMaxLen = lPrec + 1, while every siType 2 column takes 8 bytes
            // whatever its lPrec.
            FITEMADD_col = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  1,szName = "FItemAdd",siType = 2,lPrec =  10,lBegPos =  0,lEndPos =  8,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  2,szName = "FItem",siType = 2,lPrec =  10,lBegPos =  10,lEndPos =  18,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  3,szName = "Answer",siType = 1,lPrec =  50,lBegPos =  20,lEndPos =  71,lMaxLen =  51 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  4,szName = "Color",siType = 2,lPrec =  10,lBegPos =  73,lEndPos =  81,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  5,szName = "AddAlert",siType = 2,lPrec =  5,lBegPos =  83,lEndPos =  91,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  6,szName = "Alert",siType = 96,lPrec =  7,lBegPos =  93,lEndPos =  101,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  7,szName = "AddPtNeed",siType = 2,lPrec =  5,lBegPos =  103,lEndPos =  111,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  8,szName = "NeedCode",siType = 96,lPrec =  6,lBegPos =  113,lEndPos =  120,lMaxLen =  7 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  9,szName = "NumFlag",siType = 2,lPrec =  5,lBegPos =  122,lEndPos =  130,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  10,szName = "NumValue1",siType = 2,lPrec =  0,lBegPos =  132,lEndPos =  140,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  11,szName = "NumValue2",siType = 2,lPrec =  0,lBegPos =  142,lEndPos =  150,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  12,szName = "AlertType",siType = 2,lPrec =  5,lBegPos =  152,lEndPos =  160,lMaxLen =  8 } ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId =  13,szName = "MedAlert",siType = 2,lPrec =  10,lBegPos =  162,lEndPos =  170,lMaxLen =  8 } 

            }
            ;
            // siColIdxId holds siColId values, so { 2 } keys on FItem and { 1 } keys on FItemAdd.
            // lKeyLen is the sum of lMaxLen + 2 over the key columns, so FItem's 8 + 2 gives 10.
            FITEMADD_idx = new System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() 
            {
               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FITEMADD",siIdxId =  1,szName = "FITEMADD_FITEM",siPrimary =  0,siUnique =  0,siFldsInKey =  1,lKeyLen =  10, siColIdxId = new short[] { 2},} ,

               new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() {szTableName = "FITEMADD",siIdxId =  2,szName = "FITEMADD_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  1,lKeyLen =  10, siColIdxId = new short[] { 1},} 
            }
            ;
            // siPrimaryIdx is the zero-based position of the primary index in FITEMADD_idx.
            // FITEMADD_PRIMARY is the second entry, hence 1. lRecSize 172 is MedAlert's lEndPos
            // 170 plus 2, and siNumCol 13 and siNumIdx 2 match the lengths of the two lists.
            FITEMADD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() {szTableName = "FITEMADD", siNumCol = 13, lRecSize = 172, lBufSize = 226, pColumn = FITEMADD_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMADD_idx};
        } 
    }
}
