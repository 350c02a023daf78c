/*
 * Builds the PERVAL table description, with eight column entries and a unique two-column primary
 * index on PerCond and TextValue. A header holding both lists is returned by GetTableDefn. The
 * only ordering that matters in the constructor is that the header comes last, after the lists it
 * takes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERVAL
    {
        public List<stHdrOO4Ocol> PERVAL_col { get; set; }
        public List<stHdrOO4Oindex> PERVAL_idx { get; set; }
        public stHdrOO4Otbl PERVAL_tab { get; set; }

        /// <summary>
        /// Returns PERVAL_tab, set by the constructor unless a caller replaces it through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERVAL_tab;
        }

        public PERVAL()
        {
            PERVAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Column starts run 0, 9, 14, 24, 57, 67, 71, 81, each the prior lEndPos plus
                    // 2. Value is the one siType 2 column with lPrec 0, yet it still has lMaxLen 8
                    // like the rest of that type. TextValue and KeyValue keep lMaxLen one above
                    // lPrec (2→3, 1→2).
                    siColId = 1,
                    szName = "PerCond",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                }, // PerCond
                
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "TextValue",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 9,
                    lEndPos = 12,
                    lMaxLen = 3,
                }, // TextValue
                
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Value",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 14,
                    lEndPos = 22,
                    lMaxLen = 8,
                }, // Value
                
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 24,
                    lEndPos = 55,
                    lMaxLen = 31,
                }, // Description
                
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Alert",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 57,
                    lEndPos = 65,
                    lMaxLen = 8,
                }, // Alert
                
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "KeyValue",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 67,
                    lEndPos = 69,
                    lMaxLen = 2,
                }, // KeyValue
                
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "ShiftKey",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 71,
                    lEndPos = 79,
                    lMaxLen = 8,
                }, // ShiftKey
                
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "JumpKey",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 81,
                    lEndPos = 89,
                    lMaxLen = 8,
                }, // JumpKey
            };

            PERVAL_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex()
                {
                    // The key lists PerCond then TextValue, giving (7+2)+(3+2) = 14 for lKeyLen.
                    // This value must change whenever either column's width does.
                    szTableName = "PERVAL",
                    siIdxId = 1,
                    szName = "PERVAL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 14,
                    siColIdxId = new short[] {1, 2, }
                }, // PERVAL_PRIMARY
            }; // PERVAL Index

            // lRecSize 91 is JumpKey's lEndPos of 89 plus 2. siNumCol 8 matches the eight entries
            // above, and siPrimaryIdx 0 is the only index's position.
            PERVAL_tab = new stHdrOO4Otbl
            {
                szTableName = "PERVAL",
                siNumCol = 8,
                lRecSize = 91,
                lBufSize = 114,
                pColumn = PERVAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERVAL_idx
            };
        } // constructor
    } // class PERVAL
} // namespace DbUpgradeUtils.dbCheck707
