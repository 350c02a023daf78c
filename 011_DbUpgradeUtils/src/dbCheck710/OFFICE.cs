/*
 * Holds the fixed layouts of eight database tables as in-memory data. Each class builds three
 * things in its constructor: a list of column descriptors, a list of index descriptors, and a
 * table descriptor that points at both lists. GetTableDefn then hands out that table descriptor.
 * Each constructor runs in the same order, columns, then indexes, then table, because the table
 * descriptor takes the references held by the column and index properties at that moment. All
 * offsets, sizes, key lengths and counts are literals, so they stay consistent only if they are
 * edited together; nothing here recomputes or checks them.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Table definition for OFFICE: four columns and one unique primary index on the first column.
    /// The layout rules traced in this class hold for every class below.
    /// </summary>
    public class OFFICE
    {
        /// <summary>
        /// Column descriptors in siColId order, starting at 1. The same list object is stored in
        /// OFFICE_tab.pColumn, so changes to its entries show through the table descriptor.
        /// Assigning a new list to this property after construction does not.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> OFFICE_col { get; set; }
        /// <summary>
        /// Index descriptors. The values in each siColIdxId array are siColId numbers from
        /// OFFICE_col, which start at 1, not zero-based positions in that list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> OFFICE_idx { get; set; }
        /// <summary>
        /// Holds the assembled descriptor. Its setter is public, so a caller can replace it, and
        /// GetTableDefn will then return the replacement.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl OFFICE_tab { get; set; }
        /// <summary>
        /// Returns whatever OFFICE_tab holds, with no further work; after construction that is the
        /// descriptor built below.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OFFICE_tab;
        }
        /// <summary>
        /// Builds the three pieces in a fixed order. The table step reads OFFICE_col and
        /// OFFICE_idx, which as reference-type auto-properties start out null, so moving that step
        /// earlier would leave pColumn and pIndex null.
        /// </summary>
        public OFFICE()
        {
            // Offsets follow one rule throughout this file: lMaxLen equals lEndPos minus lBegPos,
            // and each column begins two bytes after the previous one ends. Here Office runs 0 to
            // 7, Description starts at 7 + 2 = 9 and ends at 9 + 31 = 40, Inactive runs 42 to 50,
            // and Color runs 52 to 60.
            OFFICE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { // create a list of column structures 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #1
                    // Columns of type 96 and type 1 take lPrec plus one byte, so Office with lPrec
                    // 6 has lMaxLen 7. The type 2 columns below keep lMaxLen 8 whether lPrec is 5
                    // or 10.
                    siColId = 1,
                    szName = "Office",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #2
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #3
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #4
                    siColId = 4,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                }  
            };
            // A fresh list for each instance, holding a single entry. The siNumIdx of 1 in the
            // table descriptor is a separate literal that matches this count only because both
            // were written by hand.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(); // create a new list to hold indexes applicable to the table
            // lKeyLen is the sum, over the key columns, of lMaxLen plus the two-byte gap. The
            // Office column has lMaxLen 7, so 7 + 2 = 9. siFldsInKey equals the number of entries
            // in siColIdxId.
            idxes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex   // index #1
            {
                szTableName = "OFFICE",
                siIdxId = 1,
                szName = "OFFICE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            // Assigned before the table descriptor is built, so pIndex below receives this list
            // and not null.
            OFFICE_idx = idxes; // store the index list
            
            // lRecSize is the last column's lEndPos plus the two-byte gap: 60 + 2 = 62. siNumCol
            // is 4, matching OFFICE_col. lBufSize 74 is a separate literal that is not derived
            // from the columns here. siPrimaryIdx is 0 although the only index carries siIdxId 1;
            // 0 is that index's position in pIndex.
            OFFICE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{  // create a new table definition structure
                szTableName = "OFFICE",
                siNumCol = 4,   // insert the NUMBER of columns in the structure
                lRecSize = 62,
                lBufSize = 74,
                pColumn = OFFICE_col,   // insert the COLUMN DATA defining the columns
                siNumIdx = 1,       // insert the NUMBER of indexes
                siPrimaryIdx = 0,   // insert the PRIMARY index ID (in case only one is primary)
                pIndex = OFFICE_idx // insert the INDEX DATA defining the indexes
            };
        }
    }
    /// <summary>
    /// Smallest definition in the file: two type 96 columns and a unique primary index on Code
    /// alone.
    /// </summary>
    public class ORTHOSET
    {
        /// <summary>
        /// This list object becomes ORTHOSET_tab.pColumn, so the two always refer to the same
        /// entries unless the property is reassigned.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> ORTHOSET_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> ORTHOSET_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl ORTHOSET_tab { get; set; }
        /// <summary>
        /// Returns the descriptor held by ORTHOSET_tab, which the constructor fills.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ORTHOSET_tab;
        }
        /// <summary>
        /// Same order as every constructor here: columns, then indexes, then a table descriptor
        /// that reads both properties.
        /// </summary>
        public ORTHOSET()
        {
            // Code spans 0 to 7 (lPrec 6 plus one) and Description spans 9 to 40 (lPrec 30 plus
            // one), with the usual two-byte gap between them.
            ORTHOSET_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { // create a list of column structures 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #1
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #2
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                }  
            };
            // Holds the single index that siNumIdx 1 below counts.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(); // create a new list to hold indexes applicable to the table
            // The key is on Code only: lMaxLen 7 plus the 2-byte gap gives lKeyLen 9. That matches
            // OFFICE, because both keys are 7-byte type 96 columns.
            idxes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex   // index #1
            {
                szTableName = "ORTHOSET",
                siIdxId = 1,
                szName = "ORTHOSET_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            // Has to come before the table descriptor so that pIndex gets this list.
            ORTHOSET_idx = idxes; // store the index list
            
            // lRecSize 42 is Description's lEndPos 40 plus 2. lBufSize 46 sits 4 above it, against
            // 12 in OFFICE, so lBufSize cannot be produced from lRecSize with a fixed offset.
            ORTHOSET_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{  // create a new table definition structure
                szTableName = "ORTHOSET",
                siNumCol = 2,   // insert the NUMBER of columns in the structure
                lRecSize = 42,
                lBufSize = 46,
                pColumn = ORTHOSET_col,   // insert the COLUMN DATA defining the columns
                siNumIdx = 1,       // insert the NUMBER of indexes
                siPrimaryIdx = 0,   // insert the PRIMARY index ID (in case only one is primary)
                pIndex = ORTHOSET_idx // insert the INDEX DATA defining the indexes
            };
        }
    }
    /// <summary>
    /// Six columns with a unique primary key that combines Set and Code, in that order.
    /// </summary>
    public class OSSTAGE
    {
        /// <summary>
        /// Mixes type 2, type 96 and type 1 columns, and each type keeps its own sizing rule within
        /// the shared offset pattern.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> OSSTAGE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> OSSTAGE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl OSSTAGE_tab { get; set; }
        /// <summary>
        /// Returns the descriptor held by OSSTAGE_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSSTAGE_tab;
        }
        /// <summary>
        /// Columns, then indexes, then the table descriptor, for the same null-reference reason as
        /// in OFFICE.
        /// </summary>
        public OSSTAGE()
        {
            // Set is a type 2 column at offset 0, so the 8-byte width applies from the start. The
            // columns run Set 0 to 8, Code 10 to 12 (lPrec 1 gives lMaxLen 2), ShortDesc 14 to 23,
            // Description 25 to 56, BkgColor 58 to 66, and Inactive 68 to 76.
            OSSTAGE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { // create a list of column structures 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #1
                    // Type 1 appears here for ShortDesc and Description and uses the same
                    // lPrec-plus-one sizing as type 96: lPrec 8 gives 9, and lPrec 30 gives 31.
                    siColId = 1,
                    szName = "Set",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #2
                    siColId = 2,
                    szName = "Code",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #3
                    siColId = 3,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 8,
                    lBegPos = 14,
                    lEndPos = 23,
                    lMaxLen = 9
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #4
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 25,
                    lEndPos = 56,
                    lMaxLen = 31
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #5
                    siColId = 5,
                    szName = "BkgColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #6
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                }  
            };
            // One index with two key fields; siNumIdx below stays 1.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(); // create a new list to hold indexes applicable to the table
            // The key lists siColIdxId 1 then 2. lKeyLen adds each column's lMaxLen plus 2: (8 +
            // 2) + (2 + 2) = 14. siFldsInKey 2 equals the array length.
            idxes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex   // index #1
            {
                szTableName = "OSSTAGE",
                siIdxId = 1,
                szName = "OSSTAGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[] { 1, 2 }
            });
            // Set before the table step so pIndex is populated.
            OSSTAGE_idx = idxes; // store the index list
            
            // lRecSize 78 is Inactive's lEndPos 76 plus 2, and siNumCol 6 counts the six entries
            // above. lBufSize 90 sits 12 above lRecSize.
            OSSTAGE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{  // create a new table definition structure
                szTableName = "OSSTAGE",
                siNumCol = 6,   // insert the NUMBER of columns in the structure
                lRecSize = 78,
                lBufSize = 90,
                pColumn = OSSTAGE_col,   // insert the COLUMN DATA defining the columns
                siNumIdx = 1,       // insert the NUMBER of indexes
                siPrimaryIdx = 0,   // insert the PRIMARY index ID (in case only one is primary)
                pIndex = OSSTAGE_idx // insert the INDEX DATA defining the indexes
            };
        }
    }
    /// <summary>
    /// Three type 2 columns and a unique primary key on the first two.
    /// </summary>
    public class OSTEMACC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> OSTEMACC_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> OSTEMACC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl OSTEMACC_tab { get; set; }
        /// <summary>
        /// Returns the descriptor held by OSTEMACC_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMACC_tab;
        }
        /// <summary>
        /// Builds columns, the index list, then the table descriptor, in that order.
        /// </summary>
        public OSTEMACC()
        {
            // Every column here is 8 bytes, so offsets step by 10: OSTempl 0 to 8, SLevel 10 to
            // 18, and Access 20 to 28.
            OSTEMACC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { // create a list of column structures 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #1
                    siColId = 1,
                    szName = "OSTempl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #2
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #3
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }  
            };
            // Holds the single composite index.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(); // create a new list to hold indexes applicable to the table
            // Its name ends in _PK, unlike the _PRIMARY names used by the other tables in this
            // file. lKeyLen is (8 + 2) + (8 + 2) = 20, covering OSTempl and SLevel.
            idxes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex   // index #1
            {
                szTableName = "OSTEMACC",
                siIdxId = 1,
                szName = "OSTEMACC_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            // Has to precede the table descriptor so pIndex gets this list.
            OSTEMACC_idx = idxes; // store the index list
            
            // lRecSize 30 is Access's lEndPos 28 plus 2, and siNumCol 3 matches the column list.
            // lBufSize 42 is again 12 above lRecSize.
            OSTEMACC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{  // create a new table definition structure
                szTableName = "OSTEMACC",
                siNumCol = 3,   // insert the NUMBER of columns in the structure
                lRecSize = 30,
                lBufSize = 42,
                pColumn = OSTEMACC_col,   // insert the COLUMN DATA defining the columns
                siNumIdx = 1,       // insert the NUMBER of indexes
                siPrimaryIdx = 0,   // insert the PRIMARY index ID (in case only one is primary)
                pIndex = OSTEMACC_idx // insert the INDEX DATA defining the indexes
            };
        }
    }
    /// <summary>
    /// Largest record in the file: ten columns totalling 877 bytes, with a single-column unique
    /// primary key on OSTempl.
    /// </summary>
    public class OSTEMPL
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> OSTEMPL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> OSTEMPL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl OSTEMPL_tab { get; set; }
        /// <summary>
        /// Returns the descriptor held by OSTEMPL_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMPL_tab;
        }
        /// <summary>
        /// Same build order as the other constructors: columns, indexes, then the table that
        /// references both.
        /// </summary>
        public OSTEMPL()
        {
            // The long text columns follow the lPrec-plus-one rule: Description runs 10 to 71
            // (lPrec 60 gives 61) and FilePath runs 73 to 329 (lPrec 255 gives 256). IsHeading
            // then starts at 331, two bytes after FilePath ends.
            OSTEMPL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { // create a list of column structures 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #1
                    // TEMPLATE is the only type 113 column. Its lPrec is 1 but its lMaxLen is 484,
                    // spanning 361 to 845, so the lPrec-based sizing does not carry over to it.
                    // Note starts at 847, and the two-byte gap still holds.
                    siColId = 1,
                    szName = "OSTempl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #2
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 10,
                    lEndPos = 71,
                    lMaxLen = 61
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #3
                    siColId = 3,
                    szName = "FilePath",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 73,
                    lEndPos = 329,
                    lMaxLen = 256
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #4
                    siColId = 4,
                    szName = "IsHeading",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 331,
                    lEndPos = 339,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #5
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 341,
                    lEndPos = 349,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #6
                    siColId = 6,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 351,
                    lEndPos = 359,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #7
                    siColId = 7,
                    szName = "TEMPLATE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 361,
                    lEndPos = 845,
                    lMaxLen = 484
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #8
                    siColId = 8,
                    szName = "Note",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 847,
                    lEndPos = 855,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #9
                    siColId = 9,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 857,
                    lEndPos = 865,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #10
                    siColId = 10,
                    szName = "CreateFlag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 867,
                    lEndPos = 875,
                    lMaxLen = 8
                }  
            };
            // One index, counted by siNumIdx 1 below.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(); // create a new list to hold indexes applicable to the table
            // The key is OSTempl, a type 2 column of 8 bytes, so lKeyLen is 8 + 2 = 10.
            idxes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex   // index #1
            {
                szTableName = "OSTEMPL",
                siIdxId = 1,
                szName = "OSTEMPL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Stored before the table step so pIndex is not null.
            OSTEMPL_idx = idxes; // store the index list
            
            // lRecSize 877 is CreateFlag's lEndPos 875 plus 2. siNumCol 10 counts every column,
            // TEMPLATE included. lBufSize 914 is an independent literal.
            OSTEMPL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{  // create a new table definition structure
                szTableName = "OSTEMPL",
                siNumCol = 10,   // insert the NUMBER of columns in the structure
                lRecSize = 877,
                lBufSize = 914,
                pColumn = OSTEMPL_col,   // insert the COLUMN DATA defining the columns
                siNumIdx = 1,       // insert the NUMBER of indexes
                siPrimaryIdx = 0,   // insert the PRIMARY index ID (in case only one is primary)
                pIndex = OSTEMPL_idx // insert the INDEX DATA defining the indexes
            };
        }
    }
    /// <summary>
    /// Eight type 2 columns with a unique primary key on VitalBounds.
    /// </summary>
    public class OSVBOUND
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> OSVBOUND_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> OSVBOUND_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl OSVBOUND_tab { get; set; }
        /// <summary>
        /// Returns the descriptor held by OSVBOUND_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSVBOUND_tab;
        }
        /// <summary>
        /// Columns first, then the index, then the table descriptor that reads both properties.
        /// </summary>
        public OSVBOUND()
        {
            // All columns are 8 bytes wide, so column n starts at 10 × (n − 1). PedVarianceValue,
            // the eighth, runs from 70 to 78.
            OSVBOUND_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { // create a list of column structures 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #1
                    siColId = 1,
                    szName = "VitalBounds",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #2
                    siColId = 2,
                    szName = "VitalType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #3
                    siColId = 3,
                    szName = "MinValue",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #4
                    siColId = 4,
                    szName = "MaxValue",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #5
                    siColId = 5,
                    szName = "VarianceValue",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #6
                    siColId = 6,
                    szName = "PedMinValue",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #7
                    siColId = 7,
                    szName = "PedMaxValue",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #8
                    siColId = 8,
                    szName = "PedVarianceValue",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                }  
            };
            // Holds the single index on the first column.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(); // create a new list to hold indexes applicable to the table
            // lKeyLen 10 is VitalBounds' 8 bytes plus the 2-byte gap.
            idxes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex   // index #1
            {
                szTableName = "OSVBOUND",
                siIdxId = 1,
                szName = "OSVBOUND_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Assigned ahead of the table descriptor so pIndex receives it.
            OSVBOUND_idx = idxes; // store the index list
            
            // lRecSize 80 is PedVarianceValue's lEndPos 78 plus 2. lBufSize 122 sits 42 above it,
            // a wider margin than in the tables above, and is set as a literal.
            OSVBOUND_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{  // create a new table definition structure
                szTableName = "OSVBOUND",
                siNumCol = 8,   // insert the NUMBER of columns in the structure
                lRecSize = 80,
                lBufSize = 122,
                pColumn = OSVBOUND_col,   // insert the COLUMN DATA defining the columns
                siNumIdx = 1,       // insert the NUMBER of indexes
                siPrimaryIdx = 0,   // insert the PRIMARY index ID (in case only one is primary)
                pIndex = OSVBOUND_idx // insert the INDEX DATA defining the indexes
            };
        }
    }
    /// <summary>
    /// Thirteen columns, a 7-byte VitMon key, a 31-byte type 1 Description and eleven type 2
    /// columns, with a unique primary key on VitMon.
    /// </summary>
    public class OSVITMON
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> OSVITMON_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> OSVITMON_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl OSVITMON_tab { get; set; }
        /// <summary>
        /// Returns the descriptor held by OSVITMON_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSVITMON_tab;
        }
        /// <summary>
        /// Builds columns, indexes and table in the same dependent order as the other classes.
        /// </summary>
        public OSVITMON()
        {
            // VitMon (0 to 7) and Description (9 to 40) sit at the same offsets as the first two
            // columns of OFFICE. From IsMobile at 42, each further column adds 10, so the
            // thirteenth, Inactive, starts at 42 + 10 × 10 = 142 and ends at 150.
            OSVITMON_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { // create a list of column structures 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #1
                    siColId = 1,
                    szName = "VitMon",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #2
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #3
                    siColId = 3,
                    szName = "IsMobile",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #4
                    siColId = 4,
                    szName = "Interface",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #5
                    siColId = 5,
                    szName = "SupportHeartRate",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #6
                    siColId = 6,
                    szName = "SupportTemperature",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #7
                    siColId = 7,
                    szName = "SupportRespRate",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #8
                    siColId = 8,
                    szName = "SupportBloodPressure",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #9
                    siColId = 9,
                    szName = "SupportSpO2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #10
                    siColId = 10,
                    szName = "SupportECO2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #11
                    siColId = 11,
                    szName = "SupportEKG",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #12
                    siColId = 12,
                    szName = "SupportPanic",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #13
                    siColId = 13,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8
                }  
            };
            // One index, matching siNumIdx 1 below.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(); // create a new list to hold indexes applicable to the table
            // lKeyLen 9 is VitMon's lMaxLen 7 plus the 2-byte gap.
            idxes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex   // index #1
            {
                szTableName = "OSVITMON",
                siIdxId = 1,
                szName = "OSVITMON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            // Has to be set before the table descriptor so pIndex is populated.
            OSVITMON_idx = idxes; // store the index list
            
            // lRecSize 152 is Inactive's lEndPos 150 plus 2, and siNumCol 13 counts the entries
            // above. lBufSize 218 is a literal of its own.
            OSVITMON_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{  // create a new table definition structure
                szTableName = "OSVITMON",
                siNumCol = 13,   // insert the NUMBER of columns in the structure
                lRecSize = 152,
                lBufSize = 218,
                pColumn = OSVITMON_col,   // insert the COLUMN DATA defining the columns
                siNumIdx = 1,       // insert the NUMBER of indexes
                siPrimaryIdx = 0,   // insert the PRIMARY index ID (in case only one is primary)
                pIndex = OSVITMON_idx // insert the INDEX DATA defining the indexes
            };
        }
    }
    /// <summary>
    /// Twelve columns that alternate between runs of type 96 text and type 2 values, with a unique
    /// primary key on Overdue.
    /// </summary>
    public class OVERDUE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> OVERDUE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> OVERDUE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl OVERDUE_tab { get; set; }
        /// <summary>
        /// Returns the descriptor held by OVERDUE_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OVERDUE_tab;
        }
        /// <summary>
        /// Same order as the other constructors, so pColumn and pIndex pick up the lists built just
        /// before.
        /// </summary>
        public OVERDUE()
        {
            // Description and FunctionName each take lPrec 50 plus one, 51 bytes, at 9 to 60 and
            // 62 to 113. The type 2 columns Limit through AffectPatAssign start at 115, 125, 135,
            // 145 and 155. MsgOnLimit (165 to 172) and MsgOnExtension (174 to 181) return to
            // 7-byte type 96, and MsgFrequency and MsgPeriod end at 201.
            OVERDUE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { // create a list of column structures 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #1
                    // Overdue is a 7-byte type 96 column at offset 0, the same shape as the other
                    // single-column text keys in this file.
                    siColId = 1,
                    szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #2
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 9,
                    lEndPos = 60,
                    lMaxLen = 51
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #3
                    siColId = 3,
                    szName = "FunctionName",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 62,
                    lEndPos = 113,
                    lMaxLen = 51
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #4
                    siColId = 4,
                    szName = "Limit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #5
                    siColId = 5,
                    szName = "Period",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #6
                    siColId = 6,
                    szName = "Active",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #7
                    siColId = 7,
                    szName = "PerProducer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #8
                    siColId = 8,
                    szName = "AffectPatAssign",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 155,
                    lEndPos = 163,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #9
                    siColId = 9,
                    szName = "MsgOnLimit",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 165,
                    lEndPos = 172,
                    lMaxLen = 7
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #10
                    siColId = 10,
                    szName = "MsgOnExtension",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 174,
                    lEndPos = 181,
                    lMaxLen = 7
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #11
                    siColId = 11,
                    szName = "MsgFrequency",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 183,
                    lEndPos = 191,
                    lMaxLen = 8
                },  
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { // column #12
                    siColId = 12,
                    szName = "MsgPeriod",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 193,
                    lEndPos = 201,
                    lMaxLen = 8
                }  
            };
            // Holds the single primary index.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idxes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(); // create a new list to hold indexes applicable to the table
            // lKeyLen 9 is Overdue's lMaxLen 7 plus the 2-byte gap.
            idxes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex   // index #1
            {
                szTableName = "OVERDUE",
                siIdxId = 1,
                szName = "OVERDUE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            // Stored before the table step so pIndex refers to this list.
            OVERDUE_idx = idxes; // store the index list
            
            // lRecSize 203 is MsgPeriod's lEndPos 201 plus 2, and siNumCol 12 matches the column
            // list. lBufSize 258 is set independently of both.
            OVERDUE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl{  // create a new table definition structure
                szTableName = "OVERDUE",
                siNumCol = 12,   // insert the NUMBER of columns in the structure
                lRecSize = 203,
                lBufSize = 258,
                pColumn = OVERDUE_col,   // insert the COLUMN DATA defining the columns
                siNumIdx = 1,       // insert the NUMBER of indexes
                siPrimaryIdx = 0,   // insert the PRIMARY index ID (in case only one is primary)
                pIndex = OVERDUE_idx // insert the INDEX DATA defining the indexes
            };
        }
    }}
