/*
 * Builds the PROCPTYP table definition: three columns and one unique primary index over Code and
 * ProdType together. A header ties the columns and index together, and GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.ClsOO4HDODef;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCPTYP
    {
        /// <summary>
        /// Code spans 0-8; ProdType, with lPrec 1, gets lMaxLen 2 at 10-12; Type is an INT4 at
        /// 14-22 with lMaxLen 8.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCPTYP_col { get; set;}
        /// <summary>
        /// Composite key with lKeyLen 14 = (8+2) + (2+2); uniqueness applies to the pair, so one
        /// Code may appear with several ProdType values.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCPTYP_idx { get; set;}
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCPTYP_tab { get; set;}
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCPTYP_tab; // return table definition
        }
        /// <summary>
        /// lRecSize 24 is Type's lEndPos 22 plus 2, and siPrimaryIdx 0 is the list position of the
        /// only index. The columns and index are built before the header that refers to them.
        /// </summary>
        public PROCPTYP() // constructor
        {
            //-----------------------------------
            // assign information to column array 'PROCPTYP_col' 
            //
            PROCPTYP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 1,
                    szName = "Code",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 2,
                    szName = "ProdType",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 3,
                    szName = "Type",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 14,
                    lEndPos = 22,
                    lMaxLen = 8 }};
            //
            // assign information to index array 'PROCPTYP_idx' 
            //
            PROCPTYP_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCPTYP",
                    siIdxId = 1,
                    szName = "PROCPTYP_PRIMARY",
                    siPrimary = qTRUE,
                    siUnique = qTRUE,
                    siFldsInKey = 2,
                    lKeyLen = 14,
                    siColIdxId = new Int16[]{1,2}}};
            //---------------------------------
            //
            // assign information to table definition 
            //
            PROCPTYP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {   szTableName = "PROCPTYP",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 26,
                pColumn = PROCPTYP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCPTYP_idx};
        } // end constructor
    }
}
