/*
 * Builds a fixed, in-memory definition of the PTMANAGH table from literal values: eleven column
 * entries, two index entries and a table header that refers to both lists. All the values are set
 * in the constructor. GetTableDefn then returns that header. No stored data is read or written
 * here, so changing a number changes only the definition that callers receive.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTMANAGH
    {
        /// <summary>
        /// Column entries in siColId order, from 1 to 11; the position fields of each entry mark
        /// its span inside one record of lRecSize positions.
        /// </summary>
        public List<stHdrOO4Ocol> PTMANAGH_col { get; set; }
        /// <summary>
        /// Index entries, whose key columns are named by siColId value rather than by list
        /// position.
        /// </summary>
        public List<stHdrOO4Oindex> PTMANAGH_idx { get; set; }
        /// <summary>
        /// Holds the same two list instances as the properties above, so edits to their contents
        /// show through the header, but assigning a new list to either property later leaves the
        /// header on the old one.
        /// </summary>
        public stHdrOO4Otbl PTMANAGH_tab { get; set; }

        /// <summary>
        /// Returns the header stored by the constructor rather than building a new one, so any
        /// later change to PTMANAGH_tab is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGH_tab;
        }

        /// <summary>
        /// The order of the three assignments matters: the header at the end copies the list
        /// references, so building it first would leave pColumn and pIndex null.
        /// </summary>
        public PTMANAGH()
        {
            PTMANAGH_col = new List<stHdrOO4Ocol>{
                 new stHdrOO4Ocol {
                    // Spans follow one layout rule: lEndPos equals lBegPos plus lMaxLen, and the
                    // next column starts two positions after that end, e.g. 0 + 8 = 8 and column 2
                    // begins at 10. Every column here has lMaxLen 8, so column n begins at 10 × (n
                    // − 1), and column 11 begins at 100.
                    siColId =  1,
                   szName =  "PtManageHist",
                   siType =  2,
                   lPrec =  10,
                   lBegPos =  0,
                   lEndPos =  8,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  2,
                   szName =  "Type",
                   siType =  2,
                   lPrec =  5,
                   lBegPos =  10,
                   lEndPos =  18,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  3,
                   szName =  "Time",
                   siType =  2,
                   lPrec =  10,
                   lBegPos =  20,
                   lEndPos =  28,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  4,
                   szName =  "Date",
                   siType =  12,
                   lPrec =  1,
                   lBegPos =  30,
                   lEndPos =  38,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  5,
                   szName =  "Patient",
                   siType =  2,
                   lPrec =  10,
                   lBegPos =  40,
                   lEndPos =  48,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  6,
                   szName =  "User",
                   siType =  2,
                   lPrec =  10,
                   lBegPos =  50,
                   lEndPos =  58,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  7,
                   szName =  "IsPrimary",
                   siType =  2,
                   lPrec =  5,
                   lBegPos =  60,
                   lEndPos =  68,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  8,
                   szName =  "CreateDate",
                   siType =  12,
                   lPrec =  1,
                   lBegPos =  70,
                   lEndPos =  78,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  9,
                   szName =  "AuditUser",
                   siType =  2,
                   lPrec =  10,
                   lBegPos =  80,
                   lEndPos =  88,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  10,
                   szName =  "StationId",
                   siType =  2,
                   lPrec =  10,
                   lBegPos =  90,
                   lEndPos =  98,
                   lMaxLen =  8
                 },
                 new stHdrOO4Ocol {
                    siColId =  11,
                   szName =  "Deleted",
                   siType =  2,
                   lPrec =  5,
                   lBegPos =  100,
                   lEndPos =  108,
                   lMaxLen =  8
                 }
            };
            // The non-unique index comes first and the unique primary index second; siIdxId counts
            // from 1 in list order.
            PTMANAGH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // siColIdxId {5} points at the Patient column by its siColId, and lKeyLen 10
                    // equals that column's lPrec.
                    szTableName = "PTMANAGH",
                    siIdxId =  1,
                    szName =  "PTMANAGH_PATIENT",
                    siPrimary =  0,
                    siUnique =  0,
                    siFldsInKey =  1,
                    lKeyLen =  10,
                    siColIdxId =  new short[]{5}
                 },
                new stHdrOO4Oindex {
                    szTableName = "PTMANAGH",
                    siIdxId =  2,
                    szName =  "PTMANAGH_PRIMARY",
                    siPrimary =  1,
                    siUnique =  1,
                    siFldsInKey =  1,
                    lKeyLen =  10,
                    siColIdxId =  new short[]{1}
                 }
            };
            // lRecSize 110 is the last lEndPos, 108, plus the same two-position gap. siNumCol 11
            // and siNumIdx 2 match the list counts. siPrimaryIdx 1 equals the zero-based position
            // in pIndex of the entry with siPrimary 1, so reordering the index list means updating
            // it too.
            PTMANAGH_tab = new stHdrOO4Otbl {
                szTableName = "PTMANAGH",
                siNumCol = 11,
                lRecSize = 110,
                lBufSize = 170,
                pColumn = PTMANAGH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTMANAGH_idx
            };
        }
    }
}
