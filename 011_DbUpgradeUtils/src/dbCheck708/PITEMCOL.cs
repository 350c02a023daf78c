/*
 * Holds the PITEMCOL table layout in the same shape as PITEM. The constructor fills 10 column
 * descriptors and 2 index descriptors, then builds a header that references both lists, and
 * GetTableDefn returns that header. All values are literals.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PITEMCOL
    {
        /// <summary>
        /// Column descriptors. Index entries refer to these by siColId.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PITEMCOL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEMCOL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PITEMCOL_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PITEMCOL_tab;
        }

        /// <summary>
        /// Columns and indexes are assigned before the header, because the header initializer reads
        /// both properties and they stay null until set.
        /// </summary>
        public PITEMCOL()
        {

            // Columns are laid out end to end with a two-byte step. PItemCol spans 0 to 8, so
            // FItemCol begins at 10. FormCode, the only type 96 column, has lMaxLen 7 from lPrec
            // 6, so it ends at 27 and Patient begins at 29.
            PITEMCOL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 1,
            szName = "PItemCol",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 2,
            szName = "FItemCol",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 3,
            szName = "FormCode",
            siType = 96,
            lPrec = 6,
            lBegPos = 20,
            lEndPos = 27,
            lMaxLen = 7
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 4,
            szName = "Patient",
            siType = 2,
            lPrec = 10,
            lBegPos = 29,
            lEndPos = 37,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 5,
            szName = "PForm",
            siType = 2,
            lPrec = 10,
            lBegPos = 39,
            lEndPos = 47,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 6,
            szName = "VariableColumn",
            siType = 2,
            lPrec = 5,
            lBegPos = 49,
            lEndPos = 57,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 7,
            szName = "EntryDateTime",
            siType = 12,
            lPrec = 1,
            lBegPos = 59,
            lEndPos = 67,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 8,
            szName = "Deleted",
            siType = 2,
            lPrec = 5,
            lBegPos = 69,
            lEndPos = 77,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 9,
            szName = "DeletionDateTime",
            siType = 12,
            lPrec = 1,
            lBegPos = 79,
            lEndPos = 87,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 10,
            szName = "OrgPItemCol",
            siType = 2,
            lPrec = 10,
            lBegPos = 89,
            lEndPos = 97,
            lMaxLen = 8
        }
    ,
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEMCOL_indx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

            // The primary index is the first entry added, so the header's siPrimaryIdx is 0. Its
            // key is PItemCol alone, 8 + 2 = 10.
            PITEMCOL_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEMCOL",
            siIdxId = 1,
            szName = "PITEMCOL_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[]{1}
            } );
// Keys FItemCol, FormCode, Patient, PForm and Deleted by siColId. Adding lMaxLen + 2 per column
// gives 10 + 9 + 10 + 10 + 10 = 49.
PITEMCOL_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEMCOL",
            siIdxId = 2,
            szName = "PITEMCOL_ROWKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 5,
            lKeyLen = 49,
            siColIdxId = new short[]{2,3,4,5,8}
            } );

            // The property takes the same list object the entries were added to.
            PITEMCOL_idx = PITEMCOL_indx;
            
            // lRecSize 99 is OrgPItemCol's lEndPos 97 plus 2. siNumCol and siNumIdx must match the
            // 10 columns and 2 indexes above.
            PITEMCOL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){
                szTableName = "PITEMCOL",
                siNumCol = 10,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PITEMCOL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMCOL_idx
            };


        }
    }
   
}
