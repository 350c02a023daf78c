/*
 * Builds fixed layout records for six tables, DISTITEM through DRUG, using the shared
 * stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl types. Each class does all its work in its
 * constructor, in three steps: the column list, then the index list, then a table record that
 * takes both lists. A caller only has to construct a class and call GetTableDefn. No class here
 * reads a database or keeps any state beyond its three properties. The figures in every record
 * follow one layout rule. Columns sit end to end with a two-position gap, and key lengths and
 * record sizes are sums over column lengths, so editing one column means editing the figures that
 * depend on it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Holds the DISTITEM layout: six columns and one primary index. All three properties have
    /// public setters, so a caller can replace any of them after construction.
    /// </summary>
    public class DISTITEM
    {
        /// <summary>
        /// Lists the six columns, siColId 1 to 6 in list order. The siNumCol of 6 on the table
        /// record has to match this count.
        /// </summary>
        public List<stHdrOO4Ocol> DISTITEM_col { get; set; }
        /// <summary>
        /// Holds a single entry, the primary key. The table record's siPrimaryIdx of 0 is its
        /// zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> DISTITEM_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor. Its pColumn and pIndex are set from the two list
        /// properties as they stand at that moment.
        /// </summary>
        public stHdrOO4Otbl DISTITEM_tab { get; set; }

        /// <summary>
        /// Builds and checks nothing itself. It returns whatever DISTITEM_tab holds when called,
        /// which is the constructor's record unless a caller has since replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISTITEM_tab;
        }

        /// <summary>
        /// Order matters: both lists are created before the table record because the record's
        /// pColumn and pIndex are set from them. Building the record first would hand it null
        /// lists. lRecSize 60 on the record is the last column's lEndPos of 58 plus the 2-position
        /// gap.
        /// </summary>
        public DISTITEM()
        {
                    // Columns for table: DISTITEM
                    DISTITEM_col = new List<stHdrOO4Ocol>
                    {
                          new stHdrOO4Ocol
                    {
                        // Each column spans lMaxLen positions from lBegPos, so lEndPos = lBegPos +
                        // lMaxLen, and the next column starts two past lEndPos. Provider runs 0 to
                        // 11, so Template starts at 13. For type 96 columns lMaxLen is lPrec + 1,
                        // so 10 becomes 11. Every type 2 column in this document takes 8 whatever
                        // its lPrec, as Item and Type show.
                        siColId = 1, szName = "Provider", siType = 96, lPrec = 10L, lBegPos = 0L, lEndPos = 11L, lMaxLen = 11L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 2, szName = "Template", siType = 96, lPrec = 6L, lBegPos = 13L, lEndPos = 20L, lMaxLen = 7L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 3, szName = "Item", siType = 2, lPrec = 10L, lBegPos = 22L, lEndPos = 30L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 4, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 32L, lEndPos = 40L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 5, szName = "KitType", siType = 96, lPrec = 6L, lBegPos = 42L, lEndPos = 49L, lMaxLen = 7L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 6, szName = "Sundry", siType = 96, lPrec = 6L, lBegPos = 51L, lEndPos = 58L, lMaxLen = 7L,
                    }
                    };
                    // Indexes for table: DISTITEM
                    DISTITEM_idx = new List<stHdrOO4Oindex>();
                // lKeyLen is the sum of lMaxLen + 2 over the key columns: Provider (11 + 2),
                // Template (7 + 2) and Item (8 + 2) give 32. siFldsInKey must equal the length of
                // siColIdxId. The ids in that array are siColId values starting at 1, not list
                // positions.
                DISTITEM_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DISTITEM",
                    siIdxId = 1,
                    szName = "DISTITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey= 3,
                    lKeyLen = 32,
                    siColIdxId = new short[] {1, 2, 3}
                });
                    
                    // TABLE DEFINITION for table: DISTITEM
                DISTITEM_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DISTITEM",
                        siNumCol = 6,
                        lRecSize = 60L,
                        lBufSize = 82L,
                        pColumn = DISTITEM_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = DISTITEM_idx
                    };
        }
    }
    /// <summary>
    /// Holds the DMSGSENT layout: eleven columns, plus two indexes, one primary and one with no key
    /// columns.
    /// </summary>
    public class DMSGSENT
    {
        /// <summary>
        /// Offsets reach 16897 because four type 1 columns reserve 4001 positions each and ATTACH
        /// reserves 484. The record size of 16899 on the table record is the last lEndPos plus 2.
        /// </summary>
        public List<stHdrOO4Ocol> DMSGSENT_col { get; set; }
        /// <summary>
        /// Order matters here: siPrimaryIdx 0 on the table record refers to the first entry added,
        /// DMSGSENT_PRIMARY.
        /// </summary>
        public List<stHdrOO4Oindex> DMSGSENT_idx { get; set; }
        public stHdrOO4Otbl DMSGSENT_tab { get; set; }

        /// <summary>
        /// Returns the record the constructor built, or whatever a caller has since stored in
        /// DMSGSENT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DMSGSENT_tab;
        }

        /// <summary>
        /// Builds the columns, then both indexes, then the table record. siNumCol 11 and siNumIdx 2
        /// are written as literals, so adding a column or an index means updating them by hand.
        /// </summary>
        public DMSGSENT()
        {
                    // Columns for table: DMSGSENT
                    DMSGSENT_col = new List<stHdrOO4Ocol>
                    {
                          new stHdrOO4Ocol
                    {
                        // Type 1 columns follow the same lPrec + 1 rule as type 96. For example,
                        // ToAddr's lPrec of 4000 gives lMaxLen 4001, from 123 to 4124. The type
                        // 112 ATTACH column takes a fixed 484 positions, 12132 to 12616, despite
                        // its lPrec of 1. Date, type 12, takes 8 like the type 2 columns.
                        siColId = 1, szName = "DMsgId", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 2, szName = "Date", siType = 12, lPrec = 1L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 3, szName = "FromAddr", siType = 1, lPrec = 100L, lBegPos = 20L, lEndPos = 121L, lMaxLen = 101L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 4, szName = "ToAddr", siType = 1, lPrec = 4000L, lBegPos = 123L, lEndPos = 4124L, lMaxLen = 4001L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 5, szName = "Subject", siType = 1, lPrec = 4000L, lBegPos = 4126L, lEndPos = 8127L, lMaxLen = 4001L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 6, szName = "Text", siType = 1, lPrec = 4000L, lBegPos = 8129L, lEndPos = 12130L, lMaxLen = 4001L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 7, szName = "ATTACH", siType = 112, lPrec = 1L, lBegPos = 12132L, lEndPos = 12616L, lMaxLen = 484L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 8, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 12618L, lEndPos = 12626L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 9, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 12628L, lEndPos = 12636L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 10, szName = "ExternalId", siType = 1, lPrec = 255L, lBegPos = 12638L, lEndPos = 12894L, lMaxLen = 256L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 11, szName = "MsgStatus", siType = 1, lPrec = 4000L, lBegPos = 12896L, lEndPos = 16897L, lMaxLen = 4001L,
                    }
                    };
                    // Indexes for table: DMSGSENT
                    DMSGSENT_idx = new List<stHdrOO4Oindex>();
                // Single-column key on DMsgId, a type 2 column: lMaxLen 8 + 2 gives lKeyLen 10.
                DMSGSENT_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DMSGSENT",
                    siIdxId = 1,
                    szName = "DMSGSENT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey= 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                });
                    // Lists no key columns, so siFldsInKey and lKeyLen are 0 and siColIdxId is an
                    // empty array rather than null. Any loop over the key columns runs zero times.
                    // It is still marked unique but not primary, and its name is carried as a
                    // literal. Each table in this document that has a type 112 or 113 column also
                    // carries one such keyless entry.
                    DMSGSENT_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DMSGSENT",
                    siIdxId = 2,
                    szName = "SYS_IL0000035095C00007$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey= 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] {}
                });
                    
                    // TABLE DEFINITION for table: DMSGSENT
                DMSGSENT_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DMSGSENT",
                        siNumCol = 11,
                        lRecSize = 16899L,
                        lBufSize = 16922L,
                        pColumn = DMSGSENT_col,
                        siNumIdx = 2,
                        siPrimaryIdx = 0,
                        pIndex = DMSGSENT_idx
                    };
        }
    }
    /// <summary>
    /// Holds the DOCTEMPL layout: thirteen columns and three indexes, namely the primary key, a
    /// non-unique lookup and a keyless entry.
    /// </summary>
    public class DOCTEMPL
    {
        public List<stHdrOO4Ocol> DOCTEMPL_col { get; set; }
        /// <summary>
        /// siIdxId runs 1 to 3 in the order entries are added. The table record's siPrimaryIdx of 0
        /// relies on DOCTEMPL_PRIMARY being added first.
        /// </summary>
        public List<stHdrOO4Oindex> DOCTEMPL_idx { get; set; }
        public stHdrOO4Otbl DOCTEMPL_tab { get; set; }

        /// <summary>
        /// Returns the stored record as is, with no copy or rebuild.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DOCTEMPL_tab;
        }

        /// <summary>
        /// lRecSize 649 is AtTab's lEndPos of 647 plus 2. lBufSize 714 is given as a literal and is
        /// not derived from any figure in this file.
        /// </summary>
        public DOCTEMPL()
        {
                    // Columns for table: DOCTEMPL
                    DOCTEMPL_col = new List<stHdrOO4Ocol>
                    {
                          new stHdrOO4Ocol
                    {
                        // User (type 2) and Date (type 12) both take 8 positions. TEMPLATE, type
                        // 113, takes 484 positions from 143 to 627, so AddToContact starts at 629.
                        siColId = 1, szName = "DocTempl", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 2, szName = "Name", siType = 96, lPrec = 50L, lBegPos = 10L, lEndPos = 61L, lMaxLen = 51L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 3, szName = "ReportId", siType = 2, lPrec = 10L, lBegPos = 63L, lEndPos = 71L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 4, szName = "CustomId", siType = 2, lPrec = 10L, lBegPos = 73L, lEndPos = 81L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 5, szName = "User", siType = 2, lPrec = 10L, lBegPos = 83L, lEndPos = 91L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 6, szName = "Date", siType = 12, lPrec = 1L, lBegPos = 93L, lEndPos = 101L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 7, szName = "StationId", siType = 2, lPrec = 10L, lBegPos = 103L, lEndPos = 111L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 8, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 113L, lEndPos = 121L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 9, szName = "ReqAudit", siType = 2, lPrec = 5L, lBegPos = 123L, lEndPos = 131L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 10, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 133L, lEndPos = 141L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 11, szName = "TEMPLATE", siType = 113, lPrec = 1L, lBegPos = 143L, lEndPos = 627L, lMaxLen = 484L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 12, szName = "AddToContact", siType = 2, lPrec = 5L, lBegPos = 629L, lEndPos = 637L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 13, szName = "AtTab", siType = 2, lPrec = 10L, lBegPos = 639L, lEndPos = 647L, lMaxLen = 8L,
                    }
                    };
                    // Indexes for table: DOCTEMPL
                    DOCTEMPL_idx = new List<stHdrOO4Oindex>();
                // Primary key on DocTempl alone: lMaxLen 8 + 2 gives lKeyLen 10.
                DOCTEMPL_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DOCTEMPL",
                    siIdxId = 1,
                    szName = "DOCTEMPL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey= 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                });
                    // Non-unique three-column key, listed in key order rather than column order:
                    // Type (8), ReportId (3), CustomId (4). Each is a type 2 column of lMaxLen 8,
                    // so lKeyLen is 3 × (8 + 2) = 30.
                    DOCTEMPL_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DOCTEMPL",
                    siIdxId = 2,
                    szName = "DOCTEMPL_TYPE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey= 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] {8, 3, 4}
                });
                    // Keyless unique entry, added third, so its siIdxId is 3 and its list position
                    // is 2. The siNumIdx of 3 on the table record counts it.
                    DOCTEMPL_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DOCTEMPL",
                    siIdxId = 3,
                    szName = "SYS_IL0000035237C00011$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey= 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] {}
                });
                    
                    // TABLE DEFINITION for table: DOCTEMPL
                DOCTEMPL_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DOCTEMPL",
                        siNumCol = 13,
                        lRecSize = 649L,
                        lBufSize = 714L,
                        pColumn = DOCTEMPL_col,
                        siNumIdx = 3,
                        siPrimaryIdx = 0,
                        pIndex = DOCTEMPL_idx
                    };
        }
    }
    /// <summary>
    /// Holds the DRAPPTCD layout: fifteen columns, including six Unit and six Time columns numbered
    /// 0 to 5, and one primary index.
    /// </summary>
    public class DRAPPTCD
    {
        /// <summary>
        /// Columns 3 to 14 are all type 2 and sit ten positions apart, 8 wide plus the 2-position
        /// gap. Unit0 starts at 31, and Time5 starts at 31 + 11 × 10 = 141.
        /// </summary>
        public List<stHdrOO4Ocol> DRAPPTCD_col { get; set; }
        public List<stHdrOO4Oindex> DRAPPTCD_idx { get; set; }
        public stHdrOO4Otbl DRAPPTCD_tab { get; set; }

        /// <summary>
        /// Returns DRAPPTCD_tab as it currently stands.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRAPPTCD_tab;
        }

        /// <summary>
        /// lRecSize 161 is PrimaryExclusive's lEndPos of 159 plus 2. siNumCol 15 matches the list
        /// built here.
        /// </summary>
        public DRAPPTCD()
        {
                    // Columns for table: DRAPPTCD
                    DRAPPTCD_col = new List<stHdrOO4Ocol>
                    {
                          new stHdrOO4Ocol
                    {
                        // ApptCode is type 96 with lPrec 15, so lMaxLen is 16, ending at 16.
                        // Provider then starts at 18.
                        siColId = 1, szName = "ApptCode", siType = 96, lPrec = 15L, lBegPos = 0L, lEndPos = 16L, lMaxLen = 16L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 2, szName = "Provider", siType = 96, lPrec = 10L, lBegPos = 18L, lEndPos = 29L, lMaxLen = 11L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 3, szName = "Unit0", siType = 2, lPrec = 10L, lBegPos = 31L, lEndPos = 39L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 4, szName = "Unit1", siType = 2, lPrec = 10L, lBegPos = 41L, lEndPos = 49L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 5, szName = "Unit2", siType = 2, lPrec = 10L, lBegPos = 51L, lEndPos = 59L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 6, szName = "Unit3", siType = 2, lPrec = 10L, lBegPos = 61L, lEndPos = 69L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 7, szName = "Unit4", siType = 2, lPrec = 10L, lBegPos = 71L, lEndPos = 79L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 8, szName = "Unit5", siType = 2, lPrec = 10L, lBegPos = 81L, lEndPos = 89L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 9, szName = "Time0", siType = 2, lPrec = 10L, lBegPos = 91L, lEndPos = 99L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 10, szName = "Time1", siType = 2, lPrec = 10L, lBegPos = 101L, lEndPos = 109L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 11, szName = "Time2", siType = 2, lPrec = 10L, lBegPos = 111L, lEndPos = 119L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 12, szName = "Time3", siType = 2, lPrec = 10L, lBegPos = 121L, lEndPos = 129L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 13, szName = "Time4", siType = 2, lPrec = 10L, lBegPos = 131L, lEndPos = 139L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 14, szName = "Time5", siType = 2, lPrec = 10L, lBegPos = 141L, lEndPos = 149L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 15, szName = "PrimaryExclusive", siType = 2, lPrec = 5L, lBegPos = 151L, lEndPos = 159L, lMaxLen = 8L,
                    }
                    };
                    // Indexes for table: DRAPPTCD
                    DRAPPTCD_idx = new List<stHdrOO4Oindex>();
                // Two-column key, ApptCode then Provider: (16 + 2) + (11 + 2) = 31. Both are type
                // 96 columns, so their widths come from lPrec + 1 rather than the fixed 8.
                DRAPPTCD_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DRAPPTCD",
                    siIdxId = 1,
                    szName = "DRAPPTCD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey= 2,
                    lKeyLen = 31,
                    siColIdxId = new short[] {1, 2}
                });
                    
                    // TABLE DEFINITION for table: DRAPPTCD
                DRAPPTCD_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DRAPPTCD",
                        siNumCol = 15,
                        lRecSize = 161L,
                        lBufSize = 242L,
                        pColumn = DRAPPTCD_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = DRAPPTCD_idx
                    };
        }
    }
    /// <summary>
    /// Holds the DREASON layout: five columns and a single-column primary index.
    /// </summary>
    public class DREASON
    {
        /// <summary>
        /// Mixes three type 96 code and text columns with one type 2 column, IsChargeable.
        /// </summary>
        public List<stHdrOO4Ocol> DREASON_col { get; set; }
        public List<stHdrOO4Oindex> DREASON_idx { get; set; }
        public stHdrOO4Otbl DREASON_tab { get; set; }

        /// <summary>
        /// Returns the record built by the constructor unless the property has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DREASON_tab;
        }

        /// <summary>
        /// lRecSize 70 is RefundCode's lEndPos of 68 plus 2. lBufSize 82 is given as a literal.
        /// </summary>
        public DREASON()
        {
                    // Columns for table: DREASON
                    DREASON_col = new List<stHdrOO4Ocol>
                    {
                          new stHdrOO4Ocol
                    {
                        // Description, with lPrec 30, takes 31 positions from 9 to 40, which
                        // pushes IsChargeable to 42.
                        siColId = 1, szName = "DReason", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 2, szName = "Description", siType = 96, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 3, szName = "IsChargeable", siType = 2, lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 4, szName = "DICharge", siType = 96, lPrec = 6L, lBegPos = 52L, lEndPos = 59L, lMaxLen = 7L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 5, szName = "RefundCode", siType = 96, lPrec = 6L, lBegPos = 61L, lEndPos = 68L, lMaxLen = 7L,
                    }
                    };
                    // Indexes for table: DREASON
                    DREASON_idx = new List<stHdrOO4Oindex>();
                // Key on DReason alone: lMaxLen 7 + 2 gives lKeyLen 9.
                DREASON_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DREASON",
                    siIdxId = 1,
                    szName = "DREASON_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey= 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1}
                });
                    
                    // TABLE DEFINITION for table: DREASON
                DREASON_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DREASON",
                        siNumCol = 5,
                        lRecSize = 70L,
                        lBufSize = 82L,
                        pColumn = DREASON_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = DREASON_idx
                    };
        }
    }
    /// <summary>
    /// Holds the DRUG layout: eighteen columns and three indexes. It is the one class here whose
    /// primary index is not first in its list.
    /// </summary>
    public class DRUG
    {
        public List<stHdrOO4Ocol> DRUG_col { get; set; }
        /// <summary>
        /// Entries are added in this order: description index, primary, keyless. Moving
        /// DRUG_PRIMARY within the list means changing the table record's siPrimaryIdx, which is 1
        /// here so that it points at the second entry.
        /// </summary>
        public List<stHdrOO4Oindex> DRUG_idx { get; set; }
        public stHdrOO4Otbl DRUG_tab { get; set; }

        /// <summary>
        /// Returns DRUG_tab unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUG_tab;
        }

        /// <summary>
        /// lRecSize 4993 is AllowRefills' lEndPos of 4991 plus 2. siNumCol 18 and siNumIdx 3 match
        /// the list sizes built here.
        /// </summary>
        public DRUG()
        {
                    // Columns for table: DRUG
                    DRUG_col = new List<stHdrOO4Ocol>
                    {
                          new stHdrOO4Ocol
                    {
                        // FilePath (256), SideEffects (4001) and the type 113 PRINTCONTENT (484)
                        // together take 4741 of the 4993 record positions. A change to any of them
                        // shifts every later lBegPos and lEndPos.
                        siColId = 1, szName = "Drug", siType = 96, lPrec = 10L, lBegPos = 0L, lEndPos = 11L, lMaxLen = 11L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 2, szName = "Description", siType = 1, lPrec = 100L, lBegPos = 13L, lEndPos = 114L, lMaxLen = 101L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 3, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 116L, lEndPos = 124L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 4, szName = "DoseRequired", siType = 2, lPrec = 5L, lBegPos = 126L, lEndPos = 134L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 5, szName = "BlockPrint", siType = 2, lPrec = 5L, lBegPos = 136L, lEndPos = 144L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 6, szName = "FilePath", siType = 1, lPrec = 255L, lBegPos = 146L, lEndPos = 402L, lMaxLen = 256L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 7, szName = "PRINTCONTENT", siType = 113, lPrec = 1L, lBegPos = 404L, lEndPos = 888L, lMaxLen = 484L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 8, szName = "NumericQty", siType = 2, lPrec = 5L, lBegPos = 890L, lEndPos = 898L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 9, szName = "MinQty", siType = 2, lPrec = 5L, lBegPos = 900L, lEndPos = 908L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 10, szName = "MaxQty", siType = 2, lPrec = 5L, lBegPos = 910L, lEndPos = 918L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 11, szName = "MinRefill", siType = 2, lPrec = 5L, lBegPos = 920L, lEndPos = 928L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 12, szName = "MaxRefill", siType = 2, lPrec = 5L, lBegPos = 930L, lEndPos = 938L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 13, szName = "ControlledSubstance", siType = 2, lPrec = 5L, lBegPos = 940L, lEndPos = 948L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 14, szName = "CSSchedule", siType = 2, lPrec = 5L, lBegPos = 950L, lEndPos = 958L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 15, szName = "Narcotic", siType = 2, lPrec = 5L, lBegPos = 960L, lEndPos = 968L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 16, szName = "SideEffects", siType = 1, lPrec = 4000L, lBegPos = 970L, lEndPos = 4971L, lMaxLen = 4001L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 17, szName = "Formulary", siType = 2, lPrec = 5L, lBegPos = 4973L, lEndPos = 4981L, lMaxLen = 8L,
                    }
                ,       new stHdrOO4Ocol
                    {
                        siColId = 18, szName = "AllowRefills", siType = 2, lPrec = 5L, lBegPos = 4983L, lEndPos = 4991L, lMaxLen = 8L,
                    }
                    };
                    // Indexes for table: DRUG
                    DRUG_idx = new List<stHdrOO4Oindex>();
                // Non-unique index on Description: lMaxLen 101 + 2 gives lKeyLen 103. It is added
                // first, so it has siIdxId 1 without being the primary.
                DRUG_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DRUG",
                    siIdxId = 1,
                    szName = "DRUG_DESCRIPTION",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey= 1,
                    lKeyLen = 103,
                    siColIdxId = new short[] {2}
                });
                    // Sits at list position 1, which the table record's siPrimaryIdx of 1 points
                    // at. Drug's lMaxLen 11 + 2 gives lKeyLen 13.
                    DRUG_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DRUG",
                    siIdxId = 2,
                    szName = "DRUG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey= 1,
                    lKeyLen = 13,
                    siColIdxId = new short[] {1}
                });
                    // Keyless unique entry naming no column, with an empty siColIdxId as in
                    // DMSGSENT and DOCTEMPL. It is counted in siNumIdx 3.
                    DRUG_idx.Add( new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
                {
                    //definition for table and column names
                    szTableName = "DRUG",
                    siIdxId = 3,
                    szName = "SYS_IL0000035193C00007$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey= 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] {}
                });
                    
                    // TABLE DEFINITION for table: DRUG
                DRUG_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DRUG",
                        siNumCol = 18,
                        lRecSize = 4993L,
                        lBufSize = 5066L,
                        pColumn = DRUG_col,
                        siNumIdx = 3,
                        siPrimaryIdx = 1,
                        pIndex = DRUG_idx
                    };
        }

    }
}
