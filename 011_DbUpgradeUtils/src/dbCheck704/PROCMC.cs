/*
 * Builds the fixed PROCMC table definition: five columns, one unique primary index on ProcMc, and
 * a header that refers to both lists. The constructor fills everything from literals, and
 * GetTableDefn returns the header. The offsets and sizes set here are therefore the whole layout
 * of the table.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.ClsOO4HDODef;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCMC
    {
        /// <summary>
        /// Columns lie end to end with a two-byte gap; Description is a typed string with lPrec 30,
        /// so its lMaxLen is 31 and it spans 10 to 41, pushing MultiSite to 43. Each of the three
        /// INT4 columns then takes 8 bytes.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCMC_col { get; set;}
        /// <summary>
        /// Single index; siColIdxId {1} names ProcMc by its siColId, and lKeyLen 10 is its lMaxLen
        /// 8 plus 2.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCMC_idx { get; set;}
        /// <summary>
        /// pColumn and pIndex share these list objects, so edits to the lists' contents show
        /// through the header, but reassigning a property does not.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCMC_tab { get; set;}
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCMC_tab; // return table definition
        }
        /// <summary>
        /// lRecSize 73 is AlwaysEdit's lEndPos 71 plus 2, while lBufSize 90 is a separate literal
        /// not derived from the columns. siPrimaryIdx 0 is the position of PROCMC_PRIMARY in the
        /// index list, whose siIdxId is 1. The column and index lists must be built before the
        /// header that captures them.
        /// </summary>
        public PROCMC() // constructor
        {
            //-----------------------------------
            // assign information to column array 'PROCMC_col' 
            //
            PROCMC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 1,
                    szName = "ProcMc",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 2,
                    szName = "Description",
                    siType = (Int16)NEW_OODBTYP_TYPED_STRING,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 3,
                    szName = "MultiSite",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 4,
                    szName = "Reviewable",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 5,
                    szName = "AlwaysEdit",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8 }};
            //
            // assign information to index array 'PROCMC_idx' 
            //
            PROCMC_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCMC",
                    siIdxId = 1,
                    szName = "PROCMC_PRIMARY",
                    siPrimary = qTRUE,
                    siUnique = qTRUE,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[]{1}}};
            //---------------------------------
            //
            // assign information to table definition 
            //
            PROCMC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {   szTableName = "PROCMC",
                siNumCol = 5,
                lRecSize = 73,
                lBufSize = 90,
                pColumn = PROCMC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCMC_idx};
        } // end constructor
    }
}
