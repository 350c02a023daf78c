/*
 * Builds fixed, in-memory layout descriptions for seven tables (KIT, KITINV, KITINVIT, KITITEM,
 * KITTEMPL, KITTYPE and LABCODE), each in its own class whose constructor fills a column list,
 * then an index list, then a table header that holds both lists. Every value is a literal and
 * nothing is read from a database; callers construct a class and take the finished header from
 * GetTableDefn. Column byte ranges run back to back with a two-byte gap, and record sizes and key
 * lengths follow from those ranges. A width change to one column must therefore be carried into
 * every later column's positions, the header's lRecSize and each lKeyLen that covers it. The
 * classes share no state and need no call order beyond construction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheck705;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// KIT has seventeen columns and six indexes, and its primary index is not first in its index
    /// list, so its header's siPrimaryIdx is 4 rather than 0.
    /// </summary>
    public class KIT
    {
        /// <summary>
        /// Ordered column list in which each entry's siColId equals its one-based position; the
        /// indexes' siColIdxId arrays refer to columns by that number. Assigning a new list through
        /// the public setter after construction leaves KIT_tab.pColumn on the old list and siNumCol
        /// unchanged.
        /// </summary>
        public List<stHdrOO4Ocol> KIT_col { get; set; }
        /// <summary>
        /// Assigning a different list here after construction does not reach KIT_tab.pIndex or
        /// siNumIdx, which still describe the list built in the constructor.
        /// </summary>
        public List<stHdrOO4Oindex> KIT_idx { get; set; }
        public stHdrOO4Otbl KIT_tab { get; set; }
        /// <summary>
        /// Returns whatever KIT_tab holds now, which is the header built by the constructor unless
        /// a caller has assigned the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KIT_tab;
        }
        /// <summary>
        /// The order of the three steps matters: the header reads KIT_col and KIT_idx while it is
        /// being initialised, so building it before those lists are assigned would store null in
        /// pColumn and pIndex.
        /// </summary>
        public KIT()
        {
            // Entries must stay in siColId order, because each column's lBegPos is computed from
            // the lEndPos of the entry before it.
            KIT_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol
              {
                  // Worked layout: lPrec 30 gives lMaxLen 31, and lEndPos = lBegPos + lMaxLen = 0
                  // + 31; the next column starts two bytes later at 33 (KitType 33 + 7 = 40, then
                  // TimesUsed at 42). Type 96 and type 1 columns take lMaxLen = lPrec + 1. Type 2
                  // and type 12 columns take 8 whatever lPrec is (TimesUsed 10, KitOut 5, Cost 0,
                  // DateOut 1).
                  siColId = 1,szName = "Kit",siType = 96,lPrec = 30,lBegPos = 0,lEndPos = 31,lMaxLen = 31
              },
              new stHdrOO4Ocol
              {
                  siColId = 2,szName = "KitType",siType = 96,lPrec = 6,lBegPos = 33,lEndPos = 40,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 3,szName = "TimesUsed",siType = 2,lPrec = 10,lBegPos = 42,lEndPos = 50,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 4,szName = "KitOut",siType = 2,lPrec = 5,lBegPos = 52,lEndPos = 60,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 5,szName = "Location",siType = 96,lPrec = 6,lBegPos = 62,lEndPos = 69,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 6,szName = "ProviderOut",siType = 96,lPrec = 10,lBegPos = 71,lEndPos = 82,lMaxLen = 11
              },
              new stHdrOO4Ocol
              {
                  siColId = 7,szName = "DateOut",siType = 12,lPrec = 1,lBegPos = 84,lEndPos = 92,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 8,szName = "TimeOut",siType = 2,lPrec = 10,lBegPos = 94,lEndPos = 102,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 9,szName = "OutOfService",siType = 2,lPrec = 5,lBegPos = 104,lEndPos = 112,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 10,szName = "Cost",siType = 2,lPrec = 0,lBegPos = 114,lEndPos = 122,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 11,szName = "DispCode",siType = 96,lPrec = 6,lBegPos = 124,lEndPos = 131,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 12,szName = "OuterBarCode",siType = 1,lPrec = 30,lBegPos = 133,lEndPos = 164,lMaxLen = 31
              },
              new stHdrOO4Ocol
              {
                  siColId = 13,szName = "SterilizationExpiry",siType = 12,lPrec = 1,lBegPos = 166,lEndPos = 174,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 14,szName = "Destination",siType = 96,lPrec = 6,lBegPos = 176,lEndPos = 183,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 15,szName = "Note",siType = 1,lPrec = 4000,lBegPos = 185,lEndPos = 4186,lMaxLen = 4001
              },
              new stHdrOO4Ocol
              {
                  siColId = 16,szName = "OwnerUser",siType = 2,lPrec = 10,lBegPos = 4188,lEndPos = 4196,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 17,szName = "RawBarCode",siType = 1,lPrec = 1000,lBegPos = 4198,lEndPos = 5199,lMaxLen = 1001
              }
            };
            // The indexes are collected in a local list and published to KIT_idx only after all
            // six are added; each entry repeats the table name "KIT".
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: KitType (7 + 2) plus
            // Location (7 + 2) = 18. siFldsInKey must equal the length of siColIdxId.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 1,
                szName = "KIT_KITTYPELOCATION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[2] { 2, 5 }
            });
            // Same rule: KitType 9 plus ProviderOut (11 + 2) 13 gives 22.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 2,
                szName = "KIT_KITTYPEPROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 22,
                siColIdxId = new short[2] { 2, 6 }
            });
            // A single-column key on Location: 7 + 2 = 9, the same length as the Location part of
            // the first index.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 3,
                szName = "KIT_LOCATION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 5 }
            });
            // OuterBarCode has lMaxLen 31, so its key is 31 + 2 = 33, the same as the primary key
            // on Kit.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 4,
                szName = "KIT_OUTERBARCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[1] { 12 }
            });
            // The only KIT entry with siPrimary and siUnique set to 1. Its siIdxId 5 is one-based,
            // while the header's siPrimaryIdx 4 is its zero-based position in this list.
            // Reordering the Add calls means siPrimaryIdx must be changed to match.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 5,
                szName = "KIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[1] { 1 }
            });
            // RawBarCode's lMaxLen 1001 + 2 gives 1003, the longest key in this code.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KIT",
                siIdxId = 6,
                szName = "KIT_RAWBARCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 1003,
                siColIdxId = new short[1] { 17 }
            });
            KIT_idx = tmpIndexList;

            // siNumCol 17 and siNumIdx 6 repeat the list counts and must be kept equal to them by
            // hand. lRecSize 5201 is RawBarCode's lEndPos 5199 + 2. lBufSize 5262 is set on its
            // own and is not derived from any value shown here.
            KIT_tab = new stHdrOO4Otbl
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
    /// <summary>
    /// A three-column table with one index, its primary key on the first column.
    /// </summary>
    public class KITINV
    {
        public List<stHdrOO4Ocol> KITINV_col { get; set; }
        public List<stHdrOO4Oindex> KITINV_idx { get; set; }
        public stHdrOO4Otbl KITINV_tab { get; set; }
        /// <summary>
        /// Returns the current KITINV_tab; replacing KITINV_col or KITINV_idx afterwards does not
        /// alter the lists this header holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITINV_tab;
        }
        public KITINV()
        {
            KITINV_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol
              {
                  // A type 2 column with lPrec 10 still takes lMaxLen 8, so it ends at 8 and
                  // StartDate begins at 10.
                  siColId = 1,szName = "KitInv",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 2,szName = "StartDate",siType = 12,lPrec = 1,lBegPos = 10,lEndPos = 18,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 3,szName = "EndDate",siType = 12,lPrec = 1,lBegPos = 20,lEndPos = 28,lMaxLen = 8
              }
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // The key on KitInv is 8 + 2 = 10 bytes.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KITINV",
                siIdxId = 1,
                szName = "KITINV_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });
            KITINV_idx = tmpIndexList;

            // lRecSize is EndDate's lEndPos 28 + 2 = 30. siPrimaryIdx 0 points at the only index
            // in the list.
            KITINV_tab = new stHdrOO4Otbl
            {
                szTableName = "KITINV",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = KITINV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINV_idx
            };
        }
    }
    /// <summary>
    /// Six columns with a two-column primary key formed from its first two columns.
    /// </summary>
    public class KITINVIT
    {
        public List<stHdrOO4Ocol> KITINVIT_col { get; set; }
        public List<stHdrOO4Oindex> KITINVIT_idx { get; set; }
        public stHdrOO4Otbl KITINVIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITINVIT_tab;
        }
        public KITINVIT()
        {
            KITINVIT_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol
              {
                  // KitInv fills bytes 0 to 8, so the following Kit column starts at 10 but keeps
                  // the same lPrec 30 and lMaxLen 31 as Kit in KIT.
                  siColId = 1,szName = "KitInv",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 2,szName = "Kit",siType = 96,lPrec = 30,lBegPos = 10,lEndPos = 41,lMaxLen = 31
              },
              new stHdrOO4Ocol
              {
                  siColId = 3,szName = "Type",siType = 2,lPrec = 5,lBegPos = 43,lEndPos = 51,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 4,szName = "KitOut",siType = 2,lPrec = 5,lBegPos = 53,lEndPos = 61,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 5,szName = "DispCode",siType = 96,lPrec = 6,lBegPos = 63,lEndPos = 70,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 6,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 72,lEndPos = 80,lMaxLen = 8
              }
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // Two-part key: KitInv (8 + 2) plus Kit (31 + 2) = 43. siColIdxId lists the column
            // numbers in key order.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KITINVIT",
                siIdxId = 1,
                szName = "KITINVIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[2] { 1, 2 }
            });
            KITINVIT_idx = tmpIndexList;

            // lRecSize is Audit's lEndPos 80 + 2 = 82. lBufSize 98 is given directly.
            KITINVIT_tab = new stHdrOO4Otbl
            {
                szTableName = "KITINVIT",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = KITINVIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINVIT_idx
            };
        }
    }
    /// <summary>
    /// Seven columns and two indexes; the primary index is the second list entry, so the header
    /// records siPrimaryIdx 1.
    /// </summary>
    public class KITITEM
    {
        public List<stHdrOO4Ocol> KITITEM_col { get; set; }
        public List<stHdrOO4Oindex> KITITEM_idx { get; set; }
        public stHdrOO4Otbl KITITEM_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor unless KITITEM_tab has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITITEM_tab;
        }
        public KITITEM()
        {
            KITITEM_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol
              {
                  // Kit spans 0 to 31, as in KIT; Item then starts at 33 with the fixed 8-byte
                  // length of type 2 columns.
                  siColId = 1,szName = "Kit",siType = 96,lPrec = 30,lBegPos = 0,lEndPos = 31,lMaxLen = 31
              },
              new stHdrOO4Ocol
              {
                  siColId = 2,szName = "Item",siType = 2,lPrec = 10,lBegPos = 33,lEndPos = 41,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 3,szName = "Instrument",siType = 96,lPrec = 6,lBegPos = 43,lEndPos = 50,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 4,szName = "TimesUsed",siType = 2,lPrec = 10,lBegPos = 52,lEndPos = 60,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 5,szName = "Cost",siType = 2,lPrec = 0,lBegPos = 62,lEndPos = 70,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 6,szName = "ID",siType = 96,lPrec = 12,lBegPos = 72,lEndPos = 85,lMaxLen = 13
              },
              new stHdrOO4Ocol
              {
                  siColId = 7,szName = "PurchaseDate",siType = 12,lPrec = 1,lBegPos = 87,lEndPos = 95,lMaxLen = 8
              }
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // A non-primary key on Instrument: 7 + 2 = 9.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KITITEM",
                siIdxId = 1,
                szName = "KITITEM_INSTRUMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 3 }
            });
            // The primary key is Kit (33) plus Item (8 + 2 = 10) = 43. It is added second, which
            // is why the header uses zero-based position 1.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KITITEM",
                siIdxId = 2,
                szName = "KITITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[2] { 1, 2 }
            });
            KITITEM_idx = tmpIndexList;

            // lRecSize is PurchaseDate's lEndPos 95 + 2 = 97, and siNumIdx 2 matches the two Add
            // calls.
            KITITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "KITITEM",
                siNumCol = 7,
                lRecSize = 97,
                lBufSize = 122,
                pColumn = KITITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = KITITEM_idx
            };
        }
    }
    /// <summary>
    /// Three columns keyed on KitType and Instrument together.
    /// </summary>
    public class KITTEMPL
    {
        public List<stHdrOO4Ocol> KITTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> KITTEMPL_idx { get; set; }
        public stHdrOO4Otbl KITTEMPL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITTEMPL_tab;
        }
        public KITTEMPL()
        {
            KITTEMPL_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol
              {
                  // KitType and Instrument both have lPrec 6 and lMaxLen 7, so they occupy 0 to 7
                  // and 9 to 16, and Quantity starts at 18.
                  siColId = 1,szName = "KitType",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 2,szName = "Instrument",siType = 96,lPrec = 6,lBegPos = 9,lEndPos = 16,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 3,szName = "Quantity",siType = 2,lPrec = 5,lBegPos = 18,lEndPos = 26,lMaxLen = 8
              }
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // Key length (7 + 2) + (7 + 2) = 18, matching KIT_KITTYPELOCATION, which also joins
            // two 7-byte columns.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KITTEMPL",
                siIdxId = 1,
                szName = "KITTEMPL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[2] { 1, 2 }
            });
            KITTEMPL_idx = tmpIndexList;

            // lRecSize is Quantity's lEndPos 26 + 2 = 28.
            KITTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = "KITTEMPL",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = KITTEMPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTEMPL_idx
            };
        }
    }
    /// <summary>
    /// Seven columns with a single-column primary key on KitType.
    /// </summary>
    public class KITTYPE
    {
        public List<stHdrOO4Ocol> KITTYPE_col { get; set; }
        public List<stHdrOO4Oindex> KITTYPE_idx { get; set; }
        public stHdrOO4Otbl KITTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITTYPE_tab;
        }
        public KITTYPE()
        {
            KITTYPE_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol
              {
                  // KitType here has the same lPrec 6 and lMaxLen 7 as in KIT and KITTEMPL, so all
                  // their key lengths on it come to 9.
                  siColId = 1,szName = "KitType",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 2,szName = "Description",siType = 96,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31
              },
              new stHdrOO4Ocol
              {
                  siColId = 3,szName = "Amount",siType = 2,lPrec = 0,lBegPos = 42,lEndPos = 50,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 4,szName = "DefaultSterilization",siType = 2,lPrec = 5,lBegPos = 52,lEndPos = 60,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 5,szName = "KitsBarCoded",siType = 2,lPrec = 5,lBegPos = 62,lEndPos = 70,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 6,szName = "BarCode",siType = 96,lPrec = 30,lBegPos = 72,lEndPos = 103,lMaxLen = 31
              },
              new stHdrOO4Ocol
              {
                  siColId = 7,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 105,lEndPos = 113,lMaxLen = 8
              }
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // 7 + 2 = 9 bytes for the KitType key.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "KITTYPE",
                siIdxId = 1,
                szName = "KITTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 1 }
            });
            KITTYPE_idx = tmpIndexList;

            // lRecSize is Inactive's lEndPos 113 + 2 = 115; lBufSize 138 is set independently.
            KITTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "KITTYPE",
                siNumCol = 7,
                lRecSize = 115,
                lBufSize = 138,
                pColumn = KITTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTYPE_idx
            };
        }
    }
    /// <summary>
    /// Twenty columns and one primary index. Most of the record length comes from the Note column.
    /// </summary>
    public class LABCODE
    {
        public List<stHdrOO4Ocol> LABCODE_col { get; set; }
        public List<stHdrOO4Oindex> LABCODE_idx { get; set; }
        public stHdrOO4Otbl LABCODE_tab { get; set; }
        /// <summary>
        /// Returns LABCODE_tab as last assigned; the constructor always sets it, so it is non-null
        /// unless a caller stores null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABCODE_tab;
        }
        public LABCODE()
        {
            LABCODE_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol
              {
                  // String columns follow the lPrec + 1 rule (Name 50 becomes 51, City 24 becomes
                  // 25). Each next start is the previous lEndPos + 2, for example 60 + 2 = 62 for
                  // Address1.
                  siColId = 1,szName = "LabCode",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 2,szName = "Name",siType = 96,lPrec = 50,lBegPos = 9,lEndPos = 60,lMaxLen = 51
              },
              new stHdrOO4Ocol
              {
                  siColId = 3,szName = "Address1",siType = 96,lPrec = 30,lBegPos = 62,lEndPos = 93,lMaxLen = 31
              },
              new stHdrOO4Ocol
              {
                  siColId = 4,szName = "Address2",siType = 96,lPrec = 30,lBegPos = 95,lEndPos = 126,lMaxLen = 31
              },
              new stHdrOO4Ocol
              {
                  siColId = 5,szName = "City",siType = 96,lPrec = 24,lBegPos = 128,lEndPos = 153,lMaxLen = 25
              },
              new stHdrOO4Ocol
              {
                  siColId = 6,szName = "Province",siType = 96,lPrec = 6,lBegPos = 155,lEndPos = 162,lMaxLen = 7
              },
              new stHdrOO4Ocol
              {
                  siColId = 7,szName = "Postal",siType = 96,lPrec = 15,lBegPos = 164,lEndPos = 180,lMaxLen = 16
              },
              new stHdrOO4Ocol
              {
                  siColId = 8,szName = "AddressOther",siType = 96,lPrec = 15,lBegPos = 182,lEndPos = 198,lMaxLen = 16
              },
              new stHdrOO4Ocol
              {
                  siColId = 9,szName = "Area",siType = 96,lPrec = 4,lBegPos = 200,lEndPos = 205,lMaxLen = 5
              },
              new stHdrOO4Ocol
              {
                  siColId = 10,szName = "Phone",siType = 96,lPrec = 8,lBegPos = 207,lEndPos = 216,lMaxLen = 9
              },
              new stHdrOO4Ocol
              {
                  siColId = 11,szName = "IsInternal",siType = 2,lPrec = 5,lBegPos = 218,lEndPos = 226,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 12,szName = "Note",siType = 1,lPrec = 4000,lBegPos = 228,lEndPos = 4229,lMaxLen = 4001
              },
              new stHdrOO4Ocol
              {
                  siColId = 13,szName = "Monday",siType = 2,lPrec = 5,lBegPos = 4231,lEndPos = 4239,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 14,szName = "Tuesday",siType = 2,lPrec = 5,lBegPos = 4241,lEndPos = 4249,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 15,szName = "Wednesday",siType = 2,lPrec = 5,lBegPos = 4251,lEndPos = 4259,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 16,szName = "Thursday",siType = 2,lPrec = 5,lBegPos = 4261,lEndPos = 4269,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 17,szName = "Friday",siType = 2,lPrec = 5,lBegPos = 4271,lEndPos = 4279,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 18,szName = "Saturday",siType = 2,lPrec = 5,lBegPos = 4281,lEndPos = 4289,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 19,szName = "Sunday",siType = 2,lPrec = 5,lBegPos = 4291,lEndPos = 4299,lMaxLen = 8
              },
              new stHdrOO4Ocol
              {
                  siColId = 20,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 4301,lEndPos = 4309,lMaxLen = 8
              }
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // Primary key on LabCode: 7 + 2 = 9.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "LABCODE",
                siIdxId = 1,
                szName = "LABCODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 1 }
            });
            LABCODE_idx = tmpIndexList;

            // lRecSize is Inactive's lEndPos 4309 + 2 = 4311. Note alone covers 228 to 4229, so
            // widening it shifts all eight columns after it and this size.
            LABCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "LABCODE",
                siNumCol = 20,
                lRecSize = 4311,
                lBufSize = 4378,
                pColumn = LABCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABCODE_idx
            };
        }
    }
}
