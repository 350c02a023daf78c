/*
 * Builds the PROCMED table definition: eleven columns, one unique index on Procedure alone, and a
 * header that refers to both lists. The four ICDCode columns are identical 10-character strings at
 * a 13-byte stride, and the four Modifier columns are 2-character strings. ICDType, an INT4, sits
 * between Modifier2 and Modifier3 in both siColId order and byte order. GetTableDefn returns the
 * header built here.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.ClsOO4HDODef;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCMED
    {
        /// <summary>
        /// ICDCode1 spans 10 to 21 with lMaxLen 11, so ICDCode2 begins at 23, ICDCode3 at 36 and
        /// ICDCode4 at 49. The Modifier columns take lMaxLen 3 each, at 71-74 and 76-79, then after
        /// ICDType's 81-89 at 91-94 and 96-99.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCMED_col { get; set;}
        /// <summary>
        /// Single primary index on siColId 1, Procedure; lKeyLen 10 is its lMaxLen 8 plus 2, and
        /// none of the code columns take part in the key.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCMED_idx { get; set;}
        /// <summary>
        /// Header sharing the column and index list objects above; reassigning those properties
        /// later does not update it.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCMED_tab { get; set;}
        /// <summary>
        /// Returns PROCMED_tab as currently assigned; because its setter is public, a caller that
        /// replaced it gets the replacement.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCMED_tab; // return table definition
        }
        /// <summary>
        /// lRecSize 101 is Modifier4's lEndPos 99 plus 2, and lBufSize 130 is a separate literal. A
        /// column added after Modifier4 would start at 101 and raise lRecSize to match its end.
        /// siNumCol 11 must equal the number of entries, and the lists are built first because the
        /// header captures them.
        /// </summary>
        public PROCMED() // constructor
        {
            //-----------------------------------
            // assign information to column array 'PROCMED_col' 
            //
            PROCMED_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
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
                    szName = "ICDCode1",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 3,
                    szName = "ICDCode2",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 10,
                    lBegPos = 23,
                    lEndPos = 34,
                    lMaxLen = 11 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 4,
                    szName = "ICDCode3",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 10,
                    lBegPos = 36,
                    lEndPos = 47,
                    lMaxLen = 11 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 5,
                    szName = "ICDCode4",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 10,
                    lBegPos = 49,
                    lEndPos = 60,
                    lMaxLen = 11 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 6,
                    szName = "PlaceCode",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 6,
                    lBegPos = 62,
                    lEndPos = 69,
                    lMaxLen = 7 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 7,
                    szName = "Modifier",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 2,
                    lBegPos = 71,
                    lEndPos = 74,
                    lMaxLen = 3 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 8,
                    szName = "Modifier2",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 2,
                    lBegPos = 76,
                    lEndPos = 79,
                    lMaxLen = 3 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 9,
                    szName = "ICDType",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 81,
                    lEndPos = 89,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 10,
                    szName = "Modifier3",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 2,
                    lBegPos = 91,
                    lEndPos = 94,
                    lMaxLen = 3 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 11,
                    szName = "Modifier4",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 2,
                    lBegPos = 96,
                    lEndPos = 99,
                    lMaxLen = 3 }};
            //
            // assign information to index array 'PROCMED_idx' 
            //
            PROCMED_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCMED",
                    siIdxId = 1,
                    szName = "PROCMED_PRIMARY",
                    siPrimary = qTRUE,
                    siUnique = qTRUE,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[]{1}}};
            //---------------------------------
            //
            // assign information to table definition 
            //
            PROCMED_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {   szTableName = "PROCMED",
                siNumCol = 11,
                lRecSize = 101,
                lBufSize = 130,
                pColumn = PROCMED_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCMED_idx};
        } // end constructor
    }
}
