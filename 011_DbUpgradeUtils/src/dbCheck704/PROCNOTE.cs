/*
 * Builds the two-column PROCNOTE table definition, ProcCode plus a 100-character typed-string
 * Note, with one unique index on ProcCode and a header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.ClsOO4HDODef;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCNOTE
    {
        /// <summary>
        /// Note has lPrec 100 and lMaxLen 101, so it spans 10 to 111, after ProcCode's 0 to 8 and a
        /// two-byte gap.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCNOTE_col { get; set;}
        /// <summary>
        /// {1} refers to siColId 1, ProcCode, not a list position; lKeyLen 10 is ProcCode's lMaxLen
        /// 8 plus 2.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCNOTE_idx { get; set;}
        /// <summary>
        /// Header that shares these list objects rather than copying them.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCNOTE_tab { get; set;}
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCNOTE_tab; // return table definition
        }
        /// <summary>
        /// lRecSize 113 is Note's lEndPos 111 plus 2, and lBufSize 114 is a separate literal. The
        /// header is built last because it captures both lists.
        /// </summary>
        public PROCNOTE() // constructor
        {
            //-----------------------------------
            // assign information to column array 'PROCNOTE_col' 
            //
            PROCNOTE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 1,
                    szName = "ProcCode",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 2,
                    szName = "Note",
                    siType = (Int16)NEW_OODBTYP_TYPED_STRING,
                    lPrec = 100,
                    lBegPos = 10,
                    lEndPos = 111,
                    lMaxLen = 101 }};
            //
            // assign information to index array 'PROCNOTE_idx' 
            //
            PROCNOTE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCNOTE",
                    siIdxId = 1,
                    szName = "PROCNOTE_PRIMARY",
                    siPrimary = qTRUE,
                    siUnique = qTRUE,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[]{1}}};
            //---------------------------------
            //
            // assign information to table definition 
            //
            PROCNOTE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {   szTableName = "PROCNOTE",
                siNumCol = 2,
                lRecSize = 113,
                lBufSize = 114,
                pColumn = PROCNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCNOTE_idx};
        } // end constructor
    }
}
