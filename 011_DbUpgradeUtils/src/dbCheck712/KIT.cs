/*
 * Lays out the KIT table as hard-coded data: the constructor lists 17 column entries with byte
 * offsets and six index entries, two of them over a pair of columns, then builds one table entry
 * referring to both lists. GetTableDefn returns that entry. The record is dominated by the
 * 4001-byte Note column and the 1001-byte RawBarCode column, which also makes the RawBarCode index
 * key far longer than any other key in this table.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Instances are independent; each constructor call allocates new column and index lists.
    /// </summary>
    public class KIT
    {
        /// <summary>
        /// Column entries in siColId order; index entries refer to columns by these ids.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> KIT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> KIT_idx { get; set; }
        /// <summary>
        /// Holds the same list instances as KIT_col and KIT_idx, so edits to those lists show here,
        /// but reassigning the properties afterwards does not.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl KIT_tab { get; set; }
        /// <summary>
        /// Returns the current value of KIT_tab without rebuilding it.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KIT_tab;
        }
        public KIT()
        {
            // Columns of siType 96, like those of siType 1, have lMaxLen equal to lPrec plus one
            // (Kit: 30 gives 31, KitType: 6 gives 7); siType 2 and 12 columns take 8 bytes. Each
            // column begins two bytes past the previous lEndPos, so Note, starting at 185 with
            // lMaxLen 4001, ends at 4186 and OwnerUser starts at 4188.
            KIT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
        new dbCheckShared.stHdrOO4Ocol
        {
            // Kit is column 1, the single key column of KIT_PRIMARY.
            siColId = 1,
            szName = "Kit",
            siType = 96,
            lPrec = 30,
            lBegPos = 0,
            lEndPos = 31,
            lMaxLen = 31
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 2,
            szName = "KitType",
            siType = 96,
            lPrec = 6,
            lBegPos = 33,
            lEndPos = 40,
            lMaxLen = 7
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 3,
            szName = "TimesUsed",
            siType = 2,
            lPrec = 10,
            lBegPos = 42,
            lEndPos = 50,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 4,
            szName = "KitOut",
            siType = 2,
            lPrec = 5,
            lBegPos = 52,
            lEndPos = 60,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 5,
            szName = "Location",
            siType = 96,
            lPrec = 6,
            lBegPos = 62,
            lEndPos = 69,
            lMaxLen = 7
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 6,
            szName = "ProviderOut",
            siType = 96,
            lPrec = 10,
            lBegPos = 71,
            lEndPos = 82,
            lMaxLen = 11
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 7,
            szName = "DateOut",
            siType = 12,
            lPrec = 1,
            lBegPos = 84,
            lEndPos = 92,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 8,
            szName = "TimeOut",
            siType = 2,
            lPrec = 10,
            lBegPos = 94,
            lEndPos = 102,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 9,
            szName = "OutOfService",
            siType = 2,
            lPrec = 5,
            lBegPos = 104,
            lEndPos = 112,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 10,
            szName = "Cost",
            siType = 2,
            lPrec = 0,
            lBegPos = 114,
            lEndPos = 122,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 11,
            szName = "DispCode",
            siType = 96,
            lPrec = 6,
            lBegPos = 124,
            lEndPos = 131,
            lMaxLen = 7
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 12,
            szName = "OuterBarCode",
            siType = 1,
            lPrec = 30,
            lBegPos = 133,
            lEndPos = 164,
            lMaxLen = 31
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 13,
            szName = "SterilizationExpiry",
            siType = 12,
            lPrec = 1,
            lBegPos = 166,
            lEndPos = 174,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 14,
            szName = "Destination",
            siType = 96,
            lPrec = 6,
            lBegPos = 176,
            lEndPos = 183,
            lMaxLen = 7
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 15,
            szName = "Note",
            siType = 1,
            lPrec = 4000,
            lBegPos = 185,
            lEndPos = 4186,
            lMaxLen = 4001
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 16,
            szName = "OwnerUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 4188,
            lEndPos = 4196,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 17,
            szName = "RawBarCode",
            siType = 1,
            lPrec = 1000,
            lBegPos = 4198,
            lEndPos = 5199,
            lMaxLen = 1001
        }
    };
            // Entries are ordered by siIdxId, 1 to 6, so the primary index, KIT_PRIMARY with
            // siIdxId 5, sits at zero-based position 4.
            KIT_idx = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex
            {
                // lKeyLen is the sum of lMaxLen plus 2 over the columns in siColIdxId: KitType (7
                // + 2) and Location (7 + 2) give 18; KitType and ProviderOut (11 + 2) give 22 in
                // the next entry; RawBarCode alone gives 1001 + 2 = 1003.
                szTableName = "KIT",
                siIdxId = 1,
                szName = "KIT_KITTYPELOCATION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[]{2, 5}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 2,
                szName = "KIT_KITTYPEPROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 22,
                siColIdxId = new short[]{2, 6}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 3,
                szName = "KIT_LOCATION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]{5}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 4,
                szName = "KIT_OUTERBARCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[]{12}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 5,
                szName = "KIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[]{1}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 6,
                szName = "KIT_RAWBARCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 1003,
                siColIdxId = new short[]{17}
            }
        };
            // Built last because it captures both lists. lRecSize is RawBarCode's lEndPos 5199
            // plus 2; siNumCol 17 and siNumIdx 6 repeat the list counts, and siPrimaryIdx 4 is a
            // list position, not a siIdxId.
            KIT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "KIT",
                siNumCol = 17,
                lRecSize = 5201,
                lBufSize = 5262,
                pColumn = KIT_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = KIT_idx
            };
        }
    }
}
