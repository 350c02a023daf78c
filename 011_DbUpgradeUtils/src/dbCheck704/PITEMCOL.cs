/*
 * Builds a fixed description of a table named PITEMCOL: ten column entries, two index entries and
 * a header that refers to both lists. All values are literals set in the constructor, and
 * GetTableDefn returns the stored header. Columns are laid out with each end equal to start plus
 * length and a two-byte gap between columns. Index key lengths are the sum of each key column's
 * length plus 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Each instance builds its own lists, so no entry objects are shared between instances.
    /// </summary>
    public class PITEMCOL
    {
        /// <summary>
        /// Column entries with siColId 1 to 10 in list order. The index arrays name columns by
        /// these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PITEMCOL_col { get; set; }
        public List<stHdrOO4Oindex> PITEMCOL_idx { get; set; }
        /// <summary>
        /// Header built after both lists exist; see the constructor.
        /// </summary>
        public stHdrOO4Otbl PITEMCOL_tab { get; set; }
        /// <summary>
        /// Returns the header stored by the constructor, or whatever a caller later assigned to
        /// PITEMCOL_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMCOL_tab;
        }
        /// <summary>
        /// Columns are built first, then indexes, then the header. The header reads both list
        /// properties, which are null until assigned.
        /// </summary>
        public PITEMCOL()
        {
            PITEMCOL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Layout rule for every entry: lEndPos = lBegPos + lMaxLen, and the next
                    // column starts at lEndPos + 2. For example, FormCode spans 20 to 27 with
                    // lMaxLen 7, and Patient starts at 29.
                    siColId = 1,
                    szName = "PItemCol",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "FItemCol",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "VariableColumn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "EntryDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "DeletionDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 79,
                    lEndPos = 87,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "OrgPItemCol",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 89,
                    lEndPos = 97,
                    lMaxLen = 8
                },
            };
            // Indexes are collected in a local list and stored in the property only after both
            // entries are added.
            List<stHdrOO4Oindex> pITEMCOL_idx_lcl = new List<stHdrOO4Oindex>();
            // The primary, unique key is column 1 alone. lKeyLen is 8 + 2 = 10.
            pITEMCOL_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMCOL",
                siIdxId = 1,
                szName = "PITEMCOL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]
                    { 1 }
            });
            // Non-unique key on FItemCol, FormCode, Patient, PForm and Deleted (ids 2, 3, 4, 5,
            // 8). lKeyLen = 10 + 9 + 10 + 10 + 10 = 49.
            pITEMCOL_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMCOL",
                siIdxId = 2,
                szName = "PITEMCOL_ROWKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[5]
                    { 2,3,4,5,8 }
            });
            PITEMCOL_idx = pITEMCOL_idx_lcl;
            // lRecSize 99 is the last lEndPos of 97 plus 2. siPrimaryIdx 0 is the list position of
            // the primary index. siNumCol 10 and siNumIdx 2 are literal copies of the list counts.
            PITEMCOL_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEMCOL",
                siNumCol = 10,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PITEMCOL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMCOL_idx,
            };
        }//ctor
    }
}
