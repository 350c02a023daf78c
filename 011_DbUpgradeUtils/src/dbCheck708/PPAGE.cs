/*
 * Describes the PPAGE table layout as plain data. The constructor fills a list of fifteen column
 * records and a list of six index records, whose key columns are named by siColId. It then builds
 * a table record that counts both lists and holds them. Nothing here reads or writes rows; a
 * caller creates an instance and reads GetTableDefn or the three public properties. Column
 * offsets, key column ids and the counts in the table record depend on one another, so editing one
 * column or index means checking the rest.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared; // add reference
//
// PPage
//
// Clinical / Patient notes header table.
//
namespace DbUpgradeUtils.dbCheck708
{
    public class PPAGE
    {
        /// <summary>
        /// Column records in siColId order, 1 to 15; the index records below name their key columns
        /// by these siColId values in siColIdxId.
        /// </summary>
        public List<stHdrOO4Ocol> PPAGE_col
        { get; set; }
        /// <summary>
        /// List order matters here: siPrimaryIdx in the table record equals the zero-based position
        /// of PPAGE_PRIMARY in this list.
        /// </summary>
        public List<stHdrOO4Oindex> PPAGE_idx
        { get; set; }
        public stHdrOO4Otbl PPAGE_tab
        { get; set; }
        /// <summary>
        /// Returns whatever PPAGE_tab currently holds, which after construction is the table record
        /// carrying the column and index lists as pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return PPAGE_tab; }
        #region definition
        public PPAGE()
        {
            // Each column spans lBegPos to lEndPos, with lEndPos = lBegPos + lMaxLen, and the next
            // column starts two bytes after that. For example, FormCode runs 10 to 17 (10 + 7) and
            // FItem starts at 19, so changing one lMaxLen shifts every later offset and lRecSize.
            PPAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns of siType 1 or 96 have lMaxLen one more than lPrec (Comment: 100
                    // gives 101), while siType 2 and 12 columns take 8 bytes whatever their lPrec.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 29,
                    lEndPos = 130,
                    lMaxLen = 101,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 152,
                    lEndPos = 160,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "AuditNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 162,
                    lEndPos = 170,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "OrgFItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 172,
                    lEndPos = 180,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "PtSig",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 182,
                    lEndPos = 190,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PtSigDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 192,
                    lEndPos = 200,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 202,
                    lEndPos = 210,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "PPage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 212,
                    lEndPos = 220,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "EntryDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 222,
                    lEndPos = 230,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "PtSigDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 232,
                    lEndPos = 240,
                    lMaxLen = 8,
                },
            }; 


            //
            // indexing
            //
            List<stHdrOO4Oindex> dmlStHdrOO4Oindex = new List<stHdrOO4Oindex>();
            #region index 
            // Each index lists its key columns by siColId in key order, and siFldsInKey equals
            // that array's length; this one keys on OrgFItem, FormCode, Patient, then PForm.
            // lKeyLen is a literal, not computed from the columns, so it is kept in step by hand.
            dmlStHdrOO4Oindex.Add(item: new stHdrOO4Oindex
            {
                szTableName = "PPAGE",
                siIdxId = 1,
                szName  = "PPAGE_AUDITKEY",
                siPrimary = 0, 
                siUnique = 0, 
                siFldsInKey = 4,
                lKeyLen = 39, 
                siColIdxId = new short[] { 9,  2,  1,  12, }  
            });
            dmlStHdrOO4Oindex.Add(item: new stHdrOO4Oindex
            {
                szTableName = "PPAGE",
                siIdxId = 2,
                szName = "PPAGE_CODEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[] { 2,  3,  1, }                                    
            });
            // Single-column keys like this one on Patient, and the next on PPage (column 13), have
            // lKeyLen 10, equal to that column's lPrec.
            dmlStHdrOO4Oindex.Add(item: new stHdrOO4Oindex
            {
                szTableName = "PPAGE",
                siIdxId = 3,
                szName = "PPAGE_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }                                    
            });
            dmlStHdrOO4Oindex.Add(item: new stHdrOO4Oindex
            {
                szTableName = "PPAGE",
                siIdxId = 4,
                szName = "PPAGE_PPAGEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 13, }                                    
            });
            // The only index with siPrimary and siUnique set to 1, keyed on FormCode, Patient,
            // PForm, FItem, AuditNumber. It is fifth in the list (zero-based 4), matching
            // siPrimaryIdx in the table record.
            dmlStHdrOO4Oindex.Add(item: new stHdrOO4Oindex
            {
                szTableName = "PPAGE",
                siIdxId = 5,
                szName = "PPAGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[] { 2,  1,  12,  3,  8, }                                    
            });
            // Shares its first four key columns with PPAGE_PRIMARY and differs only in the last,
            // Status (7) instead of AuditNumber (8), so both have siFldsInKey 5 and lKeyLen 49.
            dmlStHdrOO4Oindex.Add(item: new stHdrOO4Oindex
            {
                szTableName = "PPAGE",
                siIdxId = 6,
                szName = "PPAGE_STATUSKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[] { 2,  1,  12,  3,  7,} 
            });
            #endregion
            // The table record restates the list sizes as siNumCol 15 and siNumIdx 6. Its lRecSize
            // 242 is the last lEndPos, 240, plus the same two-byte step; lBufSize is a separate
            // literal.
            PPAGE_idx = dmlStHdrOO4Oindex;
            //
            // table definition
            //
            PPAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "PPAGE",
                siNumCol = 15,
                lRecSize = 242, // 242
                lBufSize = 314, // bec_PPAGE_1
                pColumn = PPAGE_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = PPAGE_idx
            }; 
            
        }// definition
        #endregion definition
    } // PPage class 
}// ns
