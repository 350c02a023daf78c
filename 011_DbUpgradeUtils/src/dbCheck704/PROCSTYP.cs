/*
 * Builds the PROCSTYP table definition: four columns, a unique primary index on Service and
 * ProcFrom, and a header that GetTableDefn returns. Unlike the 8-byte first column of most tables
 * here, Service is a 6-character string with lMaxLen 7. Everything after it therefore sits one
 * byte earlier, with ProcFrom starting at 9.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.ClsOO4HDODef;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCSTYP
    {
        /// <summary>
        /// Service spans 0-7, ProcFrom 9-17 and ProcTo 19-27; ServiceType, with lPrec 2, spans
        /// 29-32.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCSTYP_col { get; set;}
        /// <summary>
        /// lKeyLen 19 is (7+2)+(8+2). ProcTo is not in the key, so rows with the same Service and
        /// ProcFrom that differ only in ProcTo fall under the one unique key.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCSTYP_idx { get; set;}
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCSTYP_tab { get; set;}
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCSTYP_tab; // return table definition
        }
        /// <summary>
        /// lRecSize 34 is ServiceType's lEndPos 32 plus 2, and lBufSize 42 is a separate literal.
        /// The lists are built before the header, which captures them.
        /// </summary>
        public PROCSTYP() // constructor
        {
            //-----------------------------------
            // assign information to column array 'PROCSTYP_col' 
            //
            PROCSTYP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 1,
                    szName = "Service",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 2,
                    szName = "ProcFrom",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 7,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 3,
                    szName = "ProcTo",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 7,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 4,
                    szName = "ServiceType",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 2,
                    lBegPos = 29,
                    lEndPos = 32,
                    lMaxLen = 3 }};
            //
            // assign information to index array 'PROCSTYP_idx' 
            //
            PROCSTYP_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCSTYP",
                    siIdxId = 1,
                    szName = "PROCSTYP_PRIMARY",
                    siPrimary = qTRUE,
                    siUnique = qTRUE,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new Int16[]{1,2}}};
            //---------------------------------
            //
            // assign information to table definition 
            //
            PROCSTYP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {   szTableName = "PROCSTYP",
                siNumCol = 4,
                lRecSize = 34,
                lBufSize = 42,
                pColumn = PROCSTYP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCSTYP_idx};
        } // end constructor
    }
}
