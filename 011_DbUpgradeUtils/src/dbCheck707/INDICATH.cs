/*
 * Describes the INDICATH table entirely as literal data. The constructor fills a list of 16 column
 * descriptors and a list holding one primary index over column 1. It then builds a table header
 * that points at both lists, and GetTableDefn hands that header out. Nothing is computed at run
 * time: offsets, lengths, counts and the record size are all typed in. Adding, removing or
 * resizing a column therefore means updating the following offsets, siNumCol and lRecSize by hand,
 * so they stay consistent.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// Class &apos;INDICATH&apos;=tab
    /// </summary>
    public class INDICATH
    {
        /// <summary>
        /// Column descriptors in siColId order. lBegPos and lEndPos are byte offsets into the
        /// record, with lEndPos = lBegPos + lMaxLen, and each next column starts two bytes after
        /// the previous lEndPos (column 1 ends at 8, column 2 begins at 10).
        /// </summary>
        public List<stHdrOO4Ocol> INDICATH_col { get; set; }

        /// <summary>
        /// Index descriptors; their siColIdxId arrays name columns by the 1-based siColId, not by
        /// position in the column list.
        /// </summary>
        public List<stHdrOO4Oindex> INDICATH_idx { get; set; }

        /// <summary>
        /// The header GetTableDefn returns. Its pColumn and pIndex refer to the same list objects
        /// held by the two properties above. Editing those lists changes the definition, but
        /// assigning a new list to a property afterwards does not reach the header.
        /// </summary>
        public stHdrOO4Otbl INDICATH_tab { get; set; }

        /// <summary>
        /// Returns whatever INDICATH_tab holds at call time; the constructor sets it, so it is only
        /// null if a caller has assigned null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDICATH_tab;
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the header. That order is required because
        /// the header captures the two list references when it is created; built first, it would
        /// hold nulls.
        /// </summary>
        public INDICATH()
        {
            #region tab
            this.INDICATH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Widths follow the type: siType 2 columns take 8 bytes whether lPrec is 10 or
                    // 5, siType 1 columns take lPrec + 1 (Description: 50 + 1 = 51, spanning 20 to
                    // 71), and the siType 12 column ModifiedDate also takes 8.
                    siColId = 1,
                    szName = "IndicatH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Indicat",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 20,
                    lEndPos = 71,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IndicatorType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "FunctionName",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 83,
                    lEndPos = 134,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "RefreshTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 136,
                    lEndPos = 144,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PatientBased",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 146,
                    lEndPos = 154,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "TextColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 156,
                    lEndPos = 164,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "BackgroundColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 166,
                    lEndPos = 174,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 176,
                    lEndPos = 184,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 186,
                    lEndPos = 194,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "IsIntervention",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 196,
                    lEndPos = 204,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "ModifiedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 206,
                    lEndPos = 214,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "DetailFunction",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 216,
                    lEndPos = 267,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "EventInputData",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 269,
                    lEndPos = 277,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "RefreshType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 279,
                    lEndPos = 287,
                    lMaxLen = 8
                },
            };
            #endregion
            #region idx
            // Built as a local list and assigned below, so the property is set only once the index
            // entry is complete.
            List<stHdrOO4Oindex> tabIdxLst = new List<stHdrOO4Oindex>();
            // lKeyLen is 10 for the single key column IndicatH; throughout these tables each index
            // has lKeyLen equal to 10 per key column, regardless of the columns' lPrec.
            tabIdxLst.Add(new stHdrOO4Oindex
            {
                szTableName = "INDICATH",
                siIdxId = 1,
                szName = "INDICATH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            this.INDICATH_idx = tabIdxLst;
            #endregion

            // siNumCol 16 matches the column count. lRecSize 289 is the last column's lEndPos 287
            // plus 2. siPrimaryIdx 0 is the zero-based position in pIndex of the entry with
            // siPrimary = 1, unlike siIdxId, which starts at 1.
            this.INDICATH_tab = new stHdrOO4Otbl
            {
                szTableName = "INDICATH",
                siNumCol = 16,
                lRecSize = 289,
                lBufSize = 370,
                pColumn = this.INDICATH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INDICATH_idx,
            };
        }

    }
}
