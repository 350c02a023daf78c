/*
 * Describes the KIT table as literal data: seventeen column descriptors, six index descriptors,
 * and a table descriptor that the constructor assembles from both lists and GetTableDefn returns.
 * The lists come from property initializers, which run before the constructor body, so the
 * descriptor receives filled lists. Column positions, key lengths, counts and the primary-index
 * position are all hand-kept values tied to each other. Changing one column's width shifts every
 * later position, the record size, and any key length that includes that column.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance owns its own lists and descriptor, created when it is constructed; the class
    /// holds no other state.
    /// </summary>
    public class KIT
    {
        // ============================================================== //
        // COLUMN DEFINITION
        // ============================================================== //
        public List<stHdrOO4Ocol> KIT_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {
                // Slots run from lBegPos to lEndPos = lBegPos + lMaxLen, with two positions
                // between columns. Type 96 and type 1 columns take lMaxLen = lPrec + 1: Kit is 30
                // + 1 = 31 and ends at 31, so KitType begins at 33. Type 2 and type 12 columns
                // take 8 regardless of lPrec, including Cost with lPrec 0. Note is by far the
                // widest slot: it begins at 185 with lMaxLen 4001 and ends at 4186. OwnerUser
                // begins at 4188, so everything after Note depends on its width.
                siColId = 1,
                szName = "Kit",
                siType = 96,
                lPrec = 30,
                lBegPos = 0,
                lEndPos = 31,
                lMaxLen = 31
            },
            new stHdrOO4Ocol() {
                siColId = 2,
                szName = "KitType",
                siType = 96,
                lPrec = 6,
                lBegPos = 33,
                lEndPos = 40,
                lMaxLen = 7
            },
            new stHdrOO4Ocol() {
                siColId = 3,
                szName = "TimesUsed",
                siType = 2,
                lPrec = 10,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 4,
                szName = "KitOut",
                siType = 2,
                lPrec = 5,
                lBegPos = 52,
                lEndPos = 60,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 5,
                szName = "Location",
                siType = 96,
                lPrec = 6,
                lBegPos = 62,
                lEndPos = 69,
                lMaxLen = 7
            },
            new stHdrOO4Ocol() {
                siColId = 6,
                szName = "ProviderOut",
                siType = 96,
                lPrec = 10,
                lBegPos = 71,
                lEndPos = 82,
                lMaxLen = 11
            },
            new stHdrOO4Ocol() {
                siColId = 7,
                szName = "DateOut",
                siType = 12,
                lPrec = 1,
                lBegPos = 84,
                lEndPos = 92,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 8,
                szName = "TimeOut",
                siType = 2,
                lPrec = 10,
                lBegPos = 94,
                lEndPos = 102,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 9,
                szName = "OutOfService",
                siType = 2,
                lPrec = 5,
                lBegPos = 104,
                lEndPos = 112,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 10,
                szName = "Cost",
                siType = 2,
                lPrec = 0,
                lBegPos = 114,
                lEndPos = 122,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 11,
                szName = "DispCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 124,
                lEndPos = 131,
                lMaxLen = 7
            },
            new stHdrOO4Ocol() {
                siColId = 12,
                szName = "OuterBarCode",
                siType = 1,
                lPrec = 30,
                lBegPos = 133,
                lEndPos = 164,
                lMaxLen = 31
            },
            new stHdrOO4Ocol() {
                siColId = 13,
                szName = "SterilizationExpiry",
                siType = 12,
                lPrec = 1,
                lBegPos = 166,
                lEndPos = 174,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 14,
                szName = "Destination",
                siType = 96,
                lPrec = 6,
                lBegPos = 176,
                lEndPos = 183,
                lMaxLen = 7
            },
            new stHdrOO4Ocol() {
                siColId = 15,
                szName = "Note",
                siType = 1,
                lPrec = 4000,
                lBegPos = 185,
                lEndPos = 4186,
                lMaxLen = 4001
            },
            new stHdrOO4Ocol() {
                siColId = 16,
                szName = "OwnerUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 4188,
                lEndPos = 4196,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 17,
                szName = "RawBarCode",
                siType = 1,
                lPrec = 1000,
                lBegPos = 4198,
                lEndPos = 5199,
                lMaxLen = 1001
            }
        };

        // ============================================================== //
        // INDEX DEFINITION
        // ============================================================== //
        public List<stHdrOO4Oindex> KIT_idx { get; set; } = new List<stHdrOO4Oindex>(){
        
            new stHdrOO4Oindex() {

                                    // Key lengths add each key column's slot width, lMaxLen + 2,
                                    // in siColIdxId order. KIT_KITTYPELOCATION keys KitType (7)
                                    // and Location (7): 9 + 9 = 18. KIT_KITTYPEPROVIDER keys
                                    // KitType and ProviderOut (11): 9 + 13 = 22. Single-column
                                    // keys follow the same sum: KIT_RAWBARCODE on RawBarCode
                                    // (1001) gives 1003, and KIT_PRIMARY on Kit (31) gives 33.
                                    // siIdxId runs 1 to 6 in list order. Only KIT_PRIMARY, the
                                    // fifth entry, has siPrimary and siUnique set.
                                    szTableName = "KIT",
                                    siIdxId = 1,
                                    szName = "KIT_KITTYPELOCATION",
                                    siPrimary = 0,
                                    siUnique = 0,
                                    siFldsInKey = 2,
                                    lKeyLen = 18,
                                    siColIdxId = new short[] { 2, 5 }
                                },
            new stHdrOO4Oindex() {

                                    szTableName = "KIT",
                                    siIdxId = 2,
                                    szName = "KIT_KITTYPEPROVIDER",
                                    siPrimary = 0,
                                    siUnique = 0,
                                    siFldsInKey = 2,
                                    lKeyLen = 22,
                                    siColIdxId = new short[] { 2, 6 }
                                },
            new stHdrOO4Oindex() {

                                    szTableName = "KIT",
                                    siIdxId = 3,
                                    szName = "KIT_LOCATION",
                                    siPrimary = 0,
                                    siUnique = 0,
                                    siFldsInKey = 1,
                                    lKeyLen = 9,
                                    siColIdxId = new short[] { 5 }
                                },
            new stHdrOO4Oindex() {

                                    szTableName = "KIT",
                                    siIdxId = 4,
                                    szName = "KIT_OUTERBARCODE",
                                    siPrimary = 0,
                                    siUnique = 0,
                                    siFldsInKey = 1,
                                    lKeyLen = 33,
                                    siColIdxId = new short[] { 12 }
                                },
            new stHdrOO4Oindex() {

                                    szTableName = "KIT",
                                    siIdxId = 5,
                                    szName = "KIT_PRIMARY",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 33,
                                    siColIdxId = new short[] { 1 }
                                },
            new stHdrOO4Oindex() {

                                    szTableName = "KIT",
                                    siIdxId = 6,
                                    szName = "KIT_RAWBARCODE",
                                    siPrimary = 0,
                                    siUnique = 0,
                                    siFldsInKey = 1,
                                    lKeyLen = 1003,
                                    siColIdxId = new short[] { 17 }
                                }
        };

        // ============================================================== //
        // TABLE DEFINITION
        // ============================================================== //
        public stHdrOO4Otbl KIT_tab { get; set; }

        /// <summary>
        /// The constructor makes only this one assignment. pColumn and pIndex receive the lists
        /// held by KIT_col and KIT_idx at this moment, so the descriptor is complete as soon as
        /// construction returns.
        /// </summary>
        public KIT()
        {
            // siNumCol 17 and siNumIdx 6 repeat the list counts by hand. lRecSize 5201 is
            // RawBarCode's end at 5199 plus the two-position gap. siPrimaryIdx 4 is the zero-based
            // position of KIT_PRIMARY in KIT_idx (siIdxId 5 minus one). Reordering the indexes, or
            // inserting one before KIT_PRIMARY, requires changing this value. lBufSize 5262 is a
            // separate literal not derived from anything visible here.
            KIT_tab = new stHdrOO4Otbl() { 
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

        /// <summary>
        /// Returns the current value of KIT_tab without building anything. Every call sees the
        /// descriptor set in the constructor unless the public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KIT_tab;
        }

    
    }
}
