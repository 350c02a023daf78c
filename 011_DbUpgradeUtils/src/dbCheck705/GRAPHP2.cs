/*
 * Describes the GRAPHP2 table as fixed data, built once per instance: fourteen columns, three
 * indexes and a table record that references both lists. The constructor fills GRAPHP2_col, then
 * GRAPHP2_idx, then GRAPHP2_tab, and GetTableDefn returns the last of these. The columns, Auto
 * through TxPTx, have the same names, types, precisions and widths as columns 4 to 17 of GRAPHHIS.
 * Each offset is 30 lower because no columns come before Auto here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    #region GRAPHP2_tbl

    /// <summary>
    /// Each instance creates fresh column and index lists in its constructor.
    /// </summary>
    public class GRAPHP2
    {        
        /// <summary>
        /// Receives table's Columns information
        /// </summary>
        public List<stHdrOO4Ocol> GRAPHP2_col { get; set; }

        /// <summary>
        /// Receives table's Indices information
        /// </summary>
        public List<stHdrOO4Oindex> GRAPHP2_idx { get; set; }

        /// <summary>
        /// Receives table's Structure information
        /// </summary>
        public stHdrOO4Otbl GRAPHP2_tab { get; set; }

        /// <summary>
        /// Returns table's Structure data
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current GRAPHP2_tab, which is the constructor's record unless the public
            // setter replaced it.
            return GRAPHP2_tab;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GRAPHP2()
        {
            // The fourteen columns are in siColId order. lBegPos runs 0, 10, …, 130, and each
            // lEndPos is 8 further on, so the record ends at 138 and lRecSize below is 140.
            GRAPHP2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Auto is column 1 here and the only column of GRAPHP2_PRIMARY.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Site",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ModifiedDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Start",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "End",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Status",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Surface",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "TxId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "FillStyle",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "TxPTx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                }
            };

            // List order sets siPrimaryIdx: the primary index is added second, so it sits at
            // zero-based position 1.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // Composite non-unique key over columns 2, 3 and 4 (PId, Site, ModifiedDateTime), in
            // that order. lKeyLen 30 is three 10-position slots even though ModifiedDateTime has
            // lPrec 1, so the key length follows slot widths rather than lPrec.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "GRAPHP2",
                siIdxId = 1,
                szName = "GRAPHP2_PId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2, 3, 4 },
            });
            // Primary, unique index on column 1 (Auto); its siIdxId is 2 but its list position is
            // 1.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "GRAPHP2",
                siIdxId = 2,
                szName = "GRAPHP2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Non-unique index on column 11, TxId, whose slot runs from 100 to 108; one slot gives
            // lKeyLen 10.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "GRAPHP2",
                siIdxId = 3,
                szName = "GRAPHP2_TxId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 11 },
            });
            // Set before the table record is built, so pIndex receives this list.
            GRAPHP2_idx = indexes;

            // The counts 14 and 3 match the two lists, and lRecSize 140 is the last lEndPos 138
            // plus 2. siPrimaryIdx 1 points at GRAPHP2_PRIMARY. pColumn and pIndex share the list
            // objects just assigned to the properties, but later reassigning those properties does
            // not update them.
            GRAPHP2_tab = new stHdrOO4Otbl
            {
                szTableName = "GRAPHP2",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 218,
                pColumn = GRAPHP2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = GRAPHP2_idx,
            };
        }
    }

    #endregion
}
