/*
 * Builds in-memory schema definitions for five tables from the shared header types in
 * dbCheckShared. Each definition is a column list, an index list and a table record that ties the
 * two lists together. Each constructor builds the column and index lists first, because the table
 * record takes its siNumCol and siNumIdx from their Count and points pColumn and pIndex at those
 * same lists. Every column spans lBegPos to lEndPos in the record, and the next column starts two
 * bytes after the previous one ends, so lRecSize is the last lEndPos plus 2. Callers read the
 * finished record through GetTableDefn after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Carries only the two-column USERSMSG layout; the class holds the definition and does no
    /// reading or writing of table data.
    /// </summary>
    public class USERSMSG
    {
        /// <summary>
        /// Column descriptors in siColId order; siColId here equals the 1-based position in the
        /// list, and siColIdxId arrays in the index list refer to these ids.
        /// </summary>
        public List<stHdrOO4Ocol> USERSMSG_col { get; set; }
        /// <summary>
        /// Index descriptors; siIdxId counts from 1, while siPrimaryIdx in the table record is a
        /// 0-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> USERSMSG_idx { get; set; }
        /// <summary>
        /// Set last in the constructor; the setter is public, so assigning a new record changes
        /// what GetTableDefn returns.
        /// </summary>
        public stHdrOO4Otbl USERSMSG_tab { get; set; }

        /// <summary>
        /// Returns whatever USERSMSG_tab holds: the record built by the constructor unless it has
        /// been reassigned since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.USERSMSG_tab; }

        /// <summary>
        /// Fills the three properties in a fixed order (columns, indexes, table), because the table
        /// record reads the counts of the first two.
        /// </summary>
        public USERSMSG()
        {
            // User spans 0 to 8 and Time spans 10 to 18. Each lMaxLen is lEndPos minus lBegPos (8
            // minus 0 is 8), and Time begins two bytes after User ends.
            this.USERSMSG_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol() {    siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 2, szName = "Time", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };
            // lKeyLen 10 is User's lMaxLen 8 plus 2. Every index in this code follows the same
            // rule: lKeyLen is the sum, over its key columns, of lMaxLen plus 2.
            this.USERSMSG_idx = new List<stHdrOO4Oindex>()
            {
new stHdrOO4Oindex() {   szTableName = "USERSMSG",       siIdxId = 1, szName = "USERSMSG_PRIMARY",  siPrimary = 1, siUnique = 1,  siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };
            // The counts are read once from Count at this point (2 columns, 1 index) and cast to
            // short. lRecSize 20 is Time's lEndPos 18 plus 2. lRecSize and lBufSize are literals,
            // so they must be edited by hand when a column changes. siPrimaryIdx 0 selects
            // USERSMSG_PRIMARY, the first index entry.
            this.USERSMSG_tab = new stHdrOO4Otbl()
            {
                szTableName = "USERSMSG",
                siNumCol = (short)this.USERSMSG_col.Count,
                lRecSize = 20,
                lBufSize = 26,      
                pColumn = this.USERSMSG_col,
                siNumIdx = (short)this.USERSMSG_idx.Count,
                siPrimaryIdx = 0,
                pIndex = this.USERSMSG_idx
            };
        }
    }

    /// <summary>
    /// Holds the VACASET layout, built the same way as USERSMSG but with 27 columns and three
    /// indexes.
    /// </summary>
    public class VACASET
    {
        public List<stHdrOO4Ocol> VACASET_col { get; set; }
        public List<stHdrOO4Oindex> VACASET_idx { get; set; }
        public stHdrOO4Otbl VACASET_tab { get; set; }

        /// <summary>
        /// Returns the current VACASET_tab, which the constructor fills with the record referencing
        /// both lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.VACASET_tab; }

        public VACASET()
        {
            // Provider (siType 96, lPrec 10) gets lMaxLen 11 and spans 20 to 31, so User starts at
            // 33. In this code, text columns of siType 1 and 96 have lMaxLen equal to lPrec plus
            // 1, and siType 2 and 12 columns always have lMaxLen 8. Inserting or widening a column
            // shifts lBegPos and lEndPos of every later column, and lRecSize with them.
            this.VACASET_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol() {    siColId = 1, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11},
new stHdrOO4Ocol() {    siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 5, szName = "Description", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31},
new stHdrOO4Ocol() {    siColId = 6, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 76, lEndPos = 107, lMaxLen = 31},
new stHdrOO4Ocol() {    siColId = 7, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 109, lEndPos = 117, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 8, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 119, lEndPos = 127, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 9, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 129, lEndPos = 137, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 10, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 11, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 12, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 159, lEndPos = 167, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 13, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 169, lEndPos = 177, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 14, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 179, lEndPos = 187, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 15, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 16, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 17, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 18, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 19, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 229, lEndPos = 237, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 20, szName = "Imported", siType = 2, lPrec = 5, lBegPos = 239, lEndPos = 247, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 21, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 249, lEndPos = 257, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 22, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 259, lEndPos = 267, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 23, szName = "Color", siType = 2, lPrec = 10, lBegPos = 269, lEndPos = 277, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 24, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 279, lEndPos = 287, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 25, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 26, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 299, lEndPos = 307, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 27, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 309, lEndPos = 317, lMaxLen = 8}
            };
            // VACASET_PROVIDER has lKeyLen 13, which is Provider's 11 plus 2. VACASET_TYPE keys
            // Type, User and StartDate (ids 2, 4, 7), each with lMaxLen 8, so its lKeyLen is 3 ×
            // (8 + 2) = 30. siFldsInKey equals the length of each siColIdxId array.
            this.VACASET_idx = new List<stHdrOO4Oindex>()
            {
new stHdrOO4Oindex() {   szTableName = "VACASET",       siIdxId = 1, szName = "VACASET_PRIMARY",  siPrimary = 1, siUnique = 1,  siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new short[] { 1 } } ,
new stHdrOO4Oindex() {   szTableName = "VACASET",       siIdxId = 2, szName = "VACASET_PROVIDER",  siPrimary = 0, siUnique = 0,  siFldsInKey = 1,  lKeyLen = 13, siColIdxId = new short[] { 3 } } ,
new stHdrOO4Oindex() {   szTableName = "VACASET",       siIdxId = 3, szName = "VACASET_TYPE",  siPrimary = 0, siUnique = 0,  siFldsInKey = 3,  lKeyLen = 30, siColIdxId = new short[] { 2, 4, 7 } }
            };
            // lRecSize 319 is AvailableClinic's lEndPos 317 plus 2. lBufSize 466 is a literal that
            // this code does not derive. siPrimaryIdx 0 selects VACASET_PRIMARY, the first entry
            // in the index list.
            this.VACASET_tab = new stHdrOO4Otbl()
            {
                szTableName = "VACASET",
                siNumCol = (short)this.VACASET_col.Count,
                lRecSize = 319,
                lBufSize = 466,      
                pColumn = this.VACASET_col,
                siNumIdx = (short)this.VACASET_idx.Count,
                siPrimaryIdx = 0,
                pIndex = this.VACASET_idx
            };
        }
    }

    /// <summary>
    /// Holds the VACASETH layout: the 27 VACASET columns in the same order, preceded by a new
    /// leading VacaSetH column.
    /// </summary>
    public class VACASETH
    {
        public List<stHdrOO4Ocol> VACASETH_col { get; set; }
        public List<stHdrOO4Oindex> VACASETH_idx { get; set; }
        public stHdrOO4Otbl VACASETH_tab { get; set; }

        /// <summary>
        /// Returns the current VACASETH_tab, whose siPrimaryIdx differs from the other tables in
        /// this code.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.VACASETH_tab; }

        public VACASETH()
        {
            // VacaSetH takes bytes 0 to 8 plus the two-byte gap, so every following column sits 10
            // bytes later than in VACASET. For example, VacaSet spans 0 to 8 there and 10 to 18
            // here.
            this.VACASETH_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol() {    siColId = 1, szName = "VacaSetH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 2, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11},
new stHdrOO4Ocol() {    siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 6, szName = "Description", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31},
new stHdrOO4Ocol() {    siColId = 7, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31},
new stHdrOO4Ocol() {    siColId = 8, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 119, lEndPos = 127, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 9, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 129, lEndPos = 137, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 10, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 11, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 149, lEndPos = 157, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 12, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 159, lEndPos = 167, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 13, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 169, lEndPos = 177, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 14, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 179, lEndPos = 187, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 15, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 16, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 17, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 18, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 19, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 229, lEndPos = 237, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 20, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 239, lEndPos = 247, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 21, szName = "Imported", siType = 2, lPrec = 5, lBegPos = 249, lEndPos = 257, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 22, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 259, lEndPos = 267, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 23, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 269, lEndPos = 277, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 24, szName = "Color", siType = 2, lPrec = 10, lBegPos = 279, lEndPos = 287, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 25, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 26, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 299, lEndPos = 307, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 27, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 309, lEndPos = 317, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 28, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 319, lEndPos = 327, lMaxLen = 8}
            };
            // The primary index is listed second. VACASETH_ID, a non-unique index on column 2
            // (VacaSet), comes first, and VACASETH_PRIMARY on VacaSetH follows it. Both have
            // lKeyLen 10, which is 8 plus 2.
            this.VACASETH_idx = new List<stHdrOO4Oindex>()
            {
new stHdrOO4Oindex() {   szTableName = "VACASETH",       siIdxId = 1, szName = "VACASETH_ID",  siPrimary = 0, siUnique = 0,  siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new short[] { 2 } } ,
new stHdrOO4Oindex() {   szTableName = "VACASETH",       siIdxId = 2, szName = "VACASETH_PRIMARY",  siPrimary = 1, siUnique = 1,  siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // siPrimaryIdx is 1 because VACASETH_PRIMARY sits at position 1 of the index list; a
            // value of 0 would select VACASETH_ID instead. lRecSize 329 is 327 plus 2, which is 10
            // more than VACASET's 319 for the added column.
            this.VACASETH_tab = new stHdrOO4Otbl()
            {
                szTableName = "VACASETH",
                siNumCol = (short)this.VACASETH_col.Count,
                lRecSize = 329,
                lBufSize = 482,      
                pColumn = this.VACASETH_col,
                siNumIdx = (short)this.VACASETH_idx.Count,
                siPrimaryIdx = 1,
                pIndex = this.VACASETH_idx
            };
        }
    }
    
    /// <summary>
    /// Holds the six-column VACATECD layout, the only table in this code whose primary key is a
    /// text column.
    /// </summary>
    public class VACATECD
    {
        public List<stHdrOO4Ocol> VACATECD_col { get; set; }
        public List<stHdrOO4Oindex> VACATECD_idx { get; set; }
        public stHdrOO4Otbl VACATECD_tab { get; set; }

        /// <summary>
        /// Returns the current VACATECD_tab, built from the six columns and single index below.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.VACATECD_tab; }

        public VACATECD()
        {
            // Description has lPrec 30, so its lMaxLen is 31 and it spans 0 to 31. DisplayDesc
            // therefore starts at 33, and the short columns follow in 10-byte steps.
            this.VACATECD_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol() {    siColId = 1, szName = "Description", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31},
new stHdrOO4Ocol() {    siColId = 2, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31},
new stHdrOO4Ocol() {    siColId = 3, szName = "Color", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 5, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 6, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8}
            };
            // The key is the Description column, so lKeyLen 33 is its lMaxLen 31 plus 2, not the
            // 10 used by the numeric primary keys elsewhere.
            this.VACATECD_idx = new List<stHdrOO4Oindex>()
            {
new stHdrOO4Oindex() {   szTableName = "VACATECD",       siIdxId = 1, szName = "VACATECD_PRIMARY",  siPrimary = 1, siUnique = 1,  siFldsInKey = 1,  lKeyLen = 33, siColIdxId = new short[] { 1 } }  
            };
            // lRecSize 106 is AvailableClinic's lEndPos 104 plus 2. siNumCol comes out as 6 and
            // siNumIdx as 1 from the lists. lBufSize 130 is a literal.
            this.VACATECD_tab = new stHdrOO4Otbl()
            {
                szTableName = "VACATECD",
                siNumCol = (short)this.VACATECD_col.Count,
                lRecSize = 106,
                lBufSize = 130,      
                pColumn = this.VACATECD_col,
                siNumIdx = (short)this.VACATECD_idx.Count,
                siPrimaryIdx = 0,
                pIndex = this.VACATECD_idx
            };
        }
    }
    
    /// <summary>
    /// Holds the VACATION layout, with 16 columns and four indexes, one of them on the VacaSet
    /// column.
    /// </summary>
    public class VACATION
    {
        public List<stHdrOO4Ocol> VACATION_col { get; set; }
        public List<stHdrOO4Oindex> VACATION_idx { get; set; }
        public stHdrOO4Otbl VACATION_tab { get; set; }

        /// <summary>
        /// Returns the current VACATION_tab, built from the 16 columns and four indexes below.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.VACATION_tab; }

        public VACATION()
        {
            // Description here has siType 96, whereas the Description columns of the other tables
            // use siType 1; both kinds have lPrec 30 and lMaxLen 31. Column 13, VacaSet, has the
            // same name as VACASET's key column.
            this.VACATION_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol() {    siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
new stHdrOO4Ocol() {    siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31},
new stHdrOO4Ocol() {    siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 5, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 6, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 9, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 106, lEndPos = 137, lMaxLen = 31},
new stHdrOO4Ocol() {    siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 139, lEndPos = 147, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 11, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 149, lEndPos = 157, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 12, szName = "Color", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 13, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 169, lEndPos = 177, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 14, szName = "SetException", siType = 2, lPrec = 5, lBegPos = 179, lEndPos = 187, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 15, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8},
new stHdrOO4Ocol() {    siColId = 16, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 199, lEndPos = 207, lMaxLen = 8}
            };
            // siColIdxId gives the key order by column id, not sorted, so VACATION_TYPE's 8, 7, 4
            // (Type, User, StartDate) keys the same names in the same order as VACASET_TYPE's 2,
            // 4, 7. Its lKeyLen is 3 × (8 + 2) = 30. VACATION_VACASET on column 13 has lKeyLen 10.
            this.VACATION_idx = new List<stHdrOO4Oindex>()
            {
new stHdrOO4Oindex() {   szTableName = "VACATION",       siIdxId = 1, szName = "VACATION_PRIMARY",  siPrimary = 1, siUnique = 1,  siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new short[] { 1 } } ,
new stHdrOO4Oindex() {   szTableName = "VACATION",       siIdxId = 2, szName = "VACATION_PROVIDER",  siPrimary = 0, siUnique = 0,  siFldsInKey = 1,  lKeyLen = 13, siColIdxId = new short[] { 2 } } ,
new stHdrOO4Oindex() {   szTableName = "VACATION",       siIdxId = 3, szName = "VACATION_TYPE",  siPrimary = 0, siUnique = 0,  siFldsInKey = 3,  lKeyLen = 30, siColIdxId = new short[] { 8, 7, 4 } } ,
new stHdrOO4Oindex() {   szTableName = "VACATION",       siIdxId = 4, szName = "VACATION_VACASET",  siPrimary = 0, siUnique = 0,  siFldsInKey = 1,  lKeyLen = 10, siColIdxId = new short[] { 13 } }
            };
            // lRecSize 209 is AvailableClinic's lEndPos 207 plus 2. siNumIdx comes out as 4, and
            // siPrimaryIdx 0 selects VACATION_PRIMARY. lBufSize 282 is a literal not derived from
            // the columns.
            this.VACATION_tab = new stHdrOO4Otbl()
            {
                szTableName = "VACATION",
                siNumCol = (short)this.VACATION_col.Count,
                lRecSize = 209,
                lBufSize = 282,      
                pColumn = this.VACATION_col,
                siNumIdx = (short)this.VACATION_idx.Count,
                siPrimaryIdx = 0,
                pIndex = this.VACATION_idx
            };
        }
    }
}
