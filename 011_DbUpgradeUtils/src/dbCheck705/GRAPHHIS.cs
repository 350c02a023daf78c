/*
 * Builds a fixed description of the GRAPHHIS table in the constructor: seventeen column records,
 * three index records and one table record that ties them together, all exposed through public
 * properties. The column list is created first and the index list second. The table record comes
 * last because it stores references to both lists. GetTableDefn only hands back that table record.
 * Nothing is read from a database here; every id, offset, size and count is a literal written into
 * the code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    #region GRAPHHIS_tbl

    /// <summary>
    /// Each new instance builds its own lists, so two instances never share column or index list
    /// objects.
    /// </summary>
    public class GRAPHHIS
    {        
        /// <summary>
        /// Receives table's Columns information
        /// </summary>
        public List<stHdrOO4Ocol> GRAPHHIS_col { get; set; }

        /// <summary>
        /// Receives table's Indices information
        /// </summary>
        public List<stHdrOO4Oindex> GRAPHHIS_idx { get; set; }

        /// <summary>
        /// Receives table's Structure information
        /// </summary>
        public stHdrOO4Otbl GRAPHHIS_tab { get; set; }

        /// <summary>
        /// Returns table's Structure data
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever GRAPHHIS_tab currently holds, which is the constructor's record
            // unless a caller replaced it through the public setter.
            return GRAPHHIS_tab;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GRAPHHIS()
        {
            // Columns are listed in siColId order 1 to 17, and each takes a 10-position slot.
            // lBegPos = (siColId − 1) × 10 and lEndPos = lBegPos + lMaxLen. For Start (id 8) that
            // gives lBegPos 70 and lEndPos 78, and End begins at 80, two past the previous
            // lEndPos.
            GRAPHHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // GraphHis is column 1 and the only key column of GRAPHHIS_PRIMARY below. The
                    // siColIdxId values in the index records use these siColId numbers, which are
                    // one higher than the column's position in this list.
                    siColId = 1,
                    szName = "GraphHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Site",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ModifiedDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Start",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "End",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Status",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Surface",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "TxId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "FillStyle",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 150,
                    lEndPos = 158,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "TxPTx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8
                }
            };

            // Indexes are added in siIdxId order 1, 2, 3. The order matters because siPrimaryIdx
            // in the table record is a zero-based position in this list.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // Non-unique single-column index on siColId 4 (Auto). Its lKeyLen 10 equals that
            // column's slot: lMaxLen 8 plus the 2 positions before the next column begins. The
            // other key lengths in these table classes follow the same sum.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "GRAPHHIS",
                siIdxId = 1,
                szName = "GRAPHHIS_AUTO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 },
            });
            // Non-unique index on siColId 5 (PId), also lKeyLen 10 for one 8-wide column.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "GRAPHHIS",
                siIdxId = 2,
                szName = "GRAPHHIS_PID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 },
            });
            // This is the only record here with siPrimary and siUnique set to 1, and it keys on
            // column 1. It sits at list position 2, which is why siPrimaryIdx below is 2 rather
            // than its siIdxId of 3.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "GRAPHHIS",
                siIdxId = 3,
                szName = "GRAPHHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Assigned before the table record is built, so pIndex below receives this list and
            // not null.
            GRAPHHIS_idx = indexes;

            // siNumCol 17 and siNumIdx 3 repeat the list counts, and lRecSize 170 is the last
            // lEndPos 168 plus 2. None of these values is computed here, so they only stay correct
            // if the lists keep the same shape. pColumn and pIndex hold the same List objects as
            // GRAPHHIS_col and GRAPHHIS_idx, so edits made inside those lists show through here.
            // Assigning a new list to either property later does not change them.
            GRAPHHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "GRAPHHIS",
                siNumCol = 17,
                lRecSize = 170,
                lBufSize = 266,
                pColumn = GRAPHHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = GRAPHHIS_idx,
            };
        }
    }

    #endregion
}
