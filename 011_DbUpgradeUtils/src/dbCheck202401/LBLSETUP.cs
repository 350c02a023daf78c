/*
 * Lays out the stored LBLSETUP table: eighteen columns whose names all carry an LBLSETUP_ prefix,
 * one primary index on the first column, and a table entry that ties them together with record and
 * buffer sizes. The constructor must build the column and index lists before the entry, which
 * reads both. GetTableDefn returns that entry.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class LBLSETUP
    {
        /// <summary>
        /// The three properties have public setters, but the table entry's counts are literals.
        /// Replacing or editing a list after construction is therefore not reflected in siNumCol,
        /// lRecSize or siNumIdx.
        /// </summary>
        public List<stHdrOO4Ocol> LBLSETUP_col { get; set; }
        public List<stHdrOO4Oindex> LBLSETUP_idx { get; set; }
        public stHdrOO4Otbl LBLSETUP_tab { get; set; }

        /// <summary>
        /// Returns LBLSETUP_tab as it stands. If a caller has replaced it, a new LBLSETUP must be
        /// constructed to get the original layout back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.LBLSETUP_tab;
        }

        /// <summary>
        /// Each construction creates new lists and a new table entry, so separate instances do not
        /// share these objects.
        /// </summary>
        public LBLSETUP()
        {
            // Only LBLSETUP_Description is type 96; it takes lPrec + 1 = 51 bytes, from 10 to 61.
            // The other seventeen columns are type 2, with 8 bytes each and a 2-byte gap. From
            // LBLSETUP_Flags at 63, each column therefore begins 10 bytes after the previous one,
            // ending with LBLSETUP_Landscape at 213 to 221.
            LBLSETUP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siColId numbers run from 1 to 18 in list order, and the index below refers
                    // to this column as 1.
                    siColId = 1,
                    szName = "LBLSETUP_AutoDec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LBLSETUP_Description",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 10,
                    lEndPos = 61,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LBLSETUP_Flags",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "LBLSETUP_TopMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "LBLSETUP_BtmMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "LBLSETUP_LftMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "LBLSETUP_RghtMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "LBLSETUP_HrzMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "LBLSETUP_VerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "LBLSETUP_Width",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "LBLSETUP_Height",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "LBLSETUP_Row",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "LBLSETUP_Col",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "LBLSETUP_TopInnerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 173,
                    lEndPos = 181,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "LBLSETUP_BtmInnerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 183,
                    lEndPos = 191,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "LBLSETUP_LftInnerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 193,
                    lEndPos = 201,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "LBLSETUP_RghtInnerMgn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 203,
                    lEndPos = 211,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "LBLSETUP_Landscape",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 213,
                    lEndPos = 221,
                    lMaxLen = 8
                }
            };
            // A single index. siColIdxId {1} keys on LBLSETUP_AutoDec, and lKeyLen 10 is that
            // column's lMaxLen of 8 plus 2.
            LBLSETUP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The name does not follow the TABLE_PRIMARY form the other tables use, so it
                    // cannot be formed from the table name by that pattern.
                    szTableName = "LBLSETUP",
                    siIdxId = 1,
                    szName = "LBLSETUP_PrimaryIndex",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };
            // Comes after both lists because its initializer reads them. siNumCol 18 and siNumIdx
            // 1 repeat the list counts, and lRecSize 223 is LBLSETUP_Landscape's lEndPos, 221,
            // plus 2. siPrimaryIdx 0 is the zero-based slot of the only index. lBufSize 322 is a
            // separate literal and is not derived from anything in this code.
            LBLSETUP_tab = new stHdrOO4Otbl
            {
                szTableName = "LBLSETUP",
                siNumCol = 18,
                lRecSize = 223,
                lBufSize = 322,
                pColumn= LBLSETUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LBLSETUP_idx
            };
        }
    }
}
