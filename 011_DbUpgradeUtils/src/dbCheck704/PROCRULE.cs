/*
 * Builds the PROCRULE table definition: four columns, a unique index on Procedure alone, and a
 * header that GetTableDefn returns. PreReqProcedure has the same width as Procedure, lPrec 7 and
 * lMaxLen 8, so the two hold values of one size.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.ClsOO4HDODef;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCRULE
    {
        /// <summary>
        /// MaxPerVisit and MaxPerTooth are INT4 columns at 10-18 and 20-28, and PreReqProcedure
        /// follows at 30-38.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCRULE_col { get; set;}
        /// <summary>
        /// lKeyLen 10 is Procedure's lMaxLen 8 plus 2; PreReqProcedure is not indexed, so only
        /// Procedure is marked unique.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCRULE_idx { get; set;}
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCRULE_tab { get; set;}
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCRULE_tab; // return table definition
        }
        /// <summary>
        /// lRecSize 40 is PreReqProcedure's lEndPos 38 plus 2, and lBufSize 54 is a separate
        /// literal. siNumCol 4 and siNumIdx 1 must track the lists. The header comes last because
        /// it captures them.
        /// </summary>
        public PROCRULE() // constructor
        {
            //-----------------------------------
            // assign information to column array 'PROCRULE_col' 
            //
            PROCRULE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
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
                    szName = "MaxPerVisit",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 3,
                    szName = "MaxPerTooth",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 4,
                    szName = "PreReqProcedure",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8 }};
            //
            // assign information to index array 'PROCRULE_idx' 
            //
            PROCRULE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCRULE",
                    siIdxId = 1,
                    szName = "PROCRULE_PRIMARY",
                    siPrimary = qTRUE,
                    siUnique = qTRUE,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[]{1}}};
            //---------------------------------
            //
            // assign information to table definition 
            //
            PROCRULE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {   szTableName = "PROCRULE",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 54,
                pColumn = PROCRULE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCRULE_idx};
        } // end constructor
    }
}
