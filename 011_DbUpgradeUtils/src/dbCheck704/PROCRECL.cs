/*
 * Builds the PROCRECL table definition: eight columns, one unique composite primary index on
 * Procedure and ProdType, and a header referring to both lists. Each column starts two bytes after
 * the previous one ends, and each key length sums the key columns' lMaxLen plus 2 apiece.
 * GetTableDefn returns the header built here.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.ClsOO4HDODef;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCRECL
    {
        /// <summary>
        /// Recall, RecallType and RecallStatus are 6-character strings with lMaxLen 7, starting at
        /// 14, 23 and 32. RecallComment is a typed string with lPrec 50 spanning 41-92. Required
        /// and Clinic each take 8 bytes as INT4 columns despite lPrec 5 and 10.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCRECL_col { get; set;}
        /// <summary>
        /// lKeyLen 14 is (8+2)+(2+2) for Procedure and ProdType; uniqueness holds for the pair, not
        /// for Procedure alone.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCRECL_idx { get; set;}
        /// <summary>
        /// Header holding the same list objects as the properties above, so reassigning a property
        /// later leaves it unchanged.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCRECL_tab { get; set;}
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCRECL_tab; // return table definition
        }
        /// <summary>
        /// lRecSize 114 is Clinic's lEndPos 112 plus 2, and lBufSize 138 is a separate literal.
        /// siNumCol 8 and siNumIdx 1 are typed by hand to match the lists. Both lists must exist
        /// before the header is built.
        /// </summary>
        public PROCRECL() // constructor
        {
            //-----------------------------------
            // assign information to column array 'PROCRECL_col' 
            //
            PROCRECL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 1,
                    szName = "Procedure",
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
                    szName = "Recall",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 6,
                    lBegPos = 14,
                    lEndPos = 21,
                    lMaxLen = 7 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 4,
                    szName = "RecallType",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 6,
                    lBegPos = 23,
                    lEndPos = 30,
                    lMaxLen = 7 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 5,
                    szName = "RecallStatus",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 6,
                    lBegPos = 32,
                    lEndPos = 39,
                    lMaxLen = 7 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 6,
                    szName = "RecallComment",
                    siType = (Int16)NEW_OODBTYP_TYPED_STRING,
                    lPrec = 50,
                    lBegPos = 41,
                    lEndPos = 92,
                    lMaxLen = 51 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 7,
                    szName = "Required",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 94,
                    lEndPos = 102,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 8,
                    szName = "Clinic",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 10,
                    lBegPos = 104,
                    lEndPos = 112,
                    lMaxLen = 8 }};
            //
            // assign information to index array 'PROCRECL_idx' 
            //
            PROCRECL_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCRECL",
                    siIdxId = 1,
                    szName = "PROCRECL_PRIMARY",
                    siPrimary = qTRUE,
                    siUnique = qTRUE,
                    siFldsInKey = 2,
                    lKeyLen = 14,
                    siColIdxId = new Int16[]{1,2}}};
            //---------------------------------
            //
            // assign information to table definition 
            //
            PROCRECL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {   szTableName = "PROCRECL",
                siNumCol = 8,
                lRecSize = 114,
                lBufSize = 138,
                pColumn = PROCRECL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCRECL_idx};
        } // end constructor
    }
}
