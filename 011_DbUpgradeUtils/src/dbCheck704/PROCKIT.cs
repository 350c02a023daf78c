/*
 * Builds a fixed description of the PROCKIT table in its constructor: eight column entries, two
 * index entries and one table header that points at both lists. Byte positions, key lengths and
 * the record size are all literals that must agree with each other. Each follows from the columns'
 * lMaxLen values plus a two-byte gap. GetTableDefn only hands back the header built here, so a
 * caller creates the object and then reads the definition.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.ClsOO4HDODef;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Has no behaviour beyond construction; every value comes from literals or from the
    /// ClsOO4HDODef constants brought in by the static using.
    /// </summary>
    public class PROCKIT
    {
        /// <summary>
        /// Column entries in siColId order 1 to 8, each beginning two bytes after the previous
        /// lEndPos; for example ProcFrom spans 0 to 8, so ProcTo starts at 10.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCKIT_col { get; set;}
        /// <summary>
        /// Index entries; siColIdxId holds siColId values, not list positions, so {5} names the
        /// ProcKit column.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCKIT_idx { get; set;}
        /// <summary>
        /// Header whose pColumn and pIndex are the same list objects as the two properties above;
        /// assigning a new list to either property later leaves the header pointing at the old one.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCKIT_tab { get; set;}
        /// <summary>
        /// Returns whatever PROCKIT_tab holds, with no checks; because the setter is public, this
        /// reflects any later replacement.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCKIT_tab; // return table definition
        }
        /// <summary>
        /// Columns and indexes are built before the header because the header captures their
        /// references; in the reverse order pColumn and pIndex would be null. lRecSize 72 is
        /// SundryFrq's lEndPos 70 plus 2, the primary lKeyLen 10 is ProcKit's lMaxLen 8 plus 2, and
        /// the secondary lKeyLen 20 is (8+2)+(8+2) for ProcFrom and ProcTo. INT4 columns reserve
        /// lMaxLen 8 whatever their lPrec, while string columns reserve lPrec plus 1. siNumCol 8
        /// and siNumIdx 2 repeat the list counts by hand and must change with them.
        /// </summary>
        public PROCKIT() // constructor
        {
            //-----------------------------------
            // assign information to column array 'PROCKIT_col' 
            //
            PROCKIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() 
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 1,
                    szName = "ProcFrom",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 2,
                    szName = "ProcTo",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 3,
                    szName = "KitType",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 4,
                    szName = "ProvType",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 1,
                    lBegPos = 29,
                    lEndPos = 31,
                    lMaxLen = 2 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 5,
                    szName = "ProcKit",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 10,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 6,
                    szName = "Type",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 7,
                    szName = "Sundry",
                    siType = (Int16)NEW_OODBTYP_STRING,
                    lPrec = 6,
                    lBegPos = 53,
                    lEndPos = 60,
                    lMaxLen = 7 }, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {   siColId = 8,
                    szName = "SundryFrq",
                    siType = (Int16)NEW_OODBTYP_INT4,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8 }};
            //
            // assign information to index array 'PROCKIT_idx' 
            //
            PROCKIT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCKIT",
                    siIdxId = 1,
                    szName = "PROCKIT_PRIMARY",
                    siPrimary = qTRUE,
                    siUnique = qTRUE,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[]{5}}, 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
                {   szTableName = "PROCKIT",
                    siIdxId = 2,
                    szName = "PROCKIT_PROCKEY",
                    siPrimary = qFALSE,
                    siUnique = qFALSE,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new Int16[]{1,2}}};
            //---------------------------------
            //
            // assign information to table definition 
            //
            PROCKIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {   szTableName = "PROCKIT",
                siNumCol = 8,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = PROCKIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROCKIT_idx};
        } // end constructor
    }
}
