/*
 * Builds the PROCMCIT table definition: nine columns, a unique primary index on ProcMcIt, a
 * non-unique index on ProcMc plus Procedure, and a header that refers to both lists. Offsets chain
 * from one column's lEndPos to the next lBegPos two bytes later. A width change in one column
 * therefore shifts every later offset, the record size and any key length that includes it. The
 * final Text column dominates, giving a record size of 4082 bytes.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.ClsOO4HDODef;

namespace DbUpgradeUtils.dbCheck704
{
    public class PROCMCIT
    {
        /// <summary>
        /// INT4 columns reserve lMaxLen 8 whatever their lPrec, and strings reserve lPrec plus 1.
        /// Text, a typed string with lPrec 4000, starts at 79 and ends at 79 + 4001 = 4080.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCMCIT_col { get; set;}
        /// <summary>
        /// Index columns are given by siColId: {4} is ProcMcIt, and {1,2} is ProcMc then Procedure.
        /// siUnique qFALSE on the second index lets several rows share one pair, and its lKeyLen 20
        /// is (8+2)+(8+2).
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCMCIT_idx { get; set;}
        /// <summary>
        /// Header whose pColumn and pIndex are the same list objects as the properties above, not
        /// copies taken at construction.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCMCIT_tab { get; set;}
        /// <summary>
        /// Returns PROCMCIT_tab as currently assigned; the public setter means a replaced header is
        /// what callers receive.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCMCIT_tab; // return table definition
        }
        /// <summary>
        /// lRecSize 4082 is Text's lEndPos 4080 plus 2, while lBufSize 4114 is a separate literal
        /// 32 bytes larger and is not computed here. siNumCol 9 and siNumIdx 2 are typed by hand
        /// and must match the list counts. Both lists must exist before the header is built, or
        /// pColumn and pIndex would be null.
        /// </summary>
        public PROCMCIT() // constructor
        {
            //-----------------------------------
            // assign information to column array 'PROCMCIT_col' 
            //
            PROCMCIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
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
                    szName = "Procedure",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 3,
                    szName = "Order",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 4,
                    szName = "ProcMcIt",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 5,
                    szName = "ItemType",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 6,
                    szName = "Number",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 7,
                    szName = "Factored",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 8,
                    szName = "SiteGroup",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 6,
                    lBegPos = 70,
                    lEndPos = 77,
                    lMaxLen = 7 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 9,
                    szName = "Text",
                    siType = (Int16)NEW_OODBTYP_TYPED_STRING,
                    lPrec = 4000,
                    lBegPos = 79,
                    lEndPos = 4080,
                    lMaxLen = 4001 }};
            //
            // assign information to index array 'PROCMCIT_idx' 
            //
            PROCMCIT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCMCIT",
                    siIdxId = 1,
                    szName = "PROCMCIT_PRIMARY",
                    siPrimary = qTRUE,
                    siUnique = qTRUE,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[]{4}}, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCMCIT",
                    siIdxId = 2,
                    szName = "PROCMCIT_PROCMC",
                    siPrimary = qFALSE,
                    siUnique = qFALSE,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new Int16[]{1,2}}};
            //---------------------------------
            //
            // assign information to table definition 
            //
            PROCMCIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {   szTableName = "PROCMCIT",
                siNumCol = 9,
                lRecSize = 4082,
                lBufSize = 4114,
                pColumn = PROCMCIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROCMCIT_idx};
        } // end constructor
    }
}
