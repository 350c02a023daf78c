/*
 * Holds fixed layout metadata for eight tables, one class per table, and does no database work
 * itself. Each constructor first builds a list of column descriptors, then for six of the tables a
 * single primary index descriptor, and last a table header that points at those lists.
 * GetTableDefn hands that header to callers. Offsets follow one pattern. Each column's lEndPos is
 * lBegPos + lMaxLen, the next column starts two bytes after that, and lRecSize is the last lEndPos
 * + 2. Instances share no state, and every new instance builds its own lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Describes a one-column table that has no index. Its single 8-byte column spans offsets 0–8,
    /// so lRecSize is 8 + 2 = 10.
    /// </summary>
    public class AX_UPGRADE_RUNONCE
    {
        /// <summary>
        /// Column descriptors in ascending siColId order (1..n). The constructor passes this list
        /// to the header as pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col { get; set; }
        /// <summary>
        /// Nothing ever assigns this property for this table, so it stays null. Consumers should go
        /// by siNumIdx = 0 and pIndex = null, not enumerate it.
        /// </summary>
        public List<stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab { get; set; }
        /// <summary>
        /// Returns whatever AX_UPGRADE_RUNONCE_tab holds when called. That is normally the header
        /// built in the constructor, or a replacement if a caller reassigned the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AX_UPGRADE_RUNONCE_tab;
        }

        /// <summary>
        /// The column list must be created before the header, because the header's initializer
        /// reads the column property.
        /// </summary>
        public AX_UPGRADE_RUNONCE()
        {
            AX_UPGRADE_RUNONCE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns with siType 2 get lMaxLen 8 in every table here, whatever lPrec says
                    // (5 here). Hence lEndPos = 0 + 8 = 8.
                    siColId = 1, szName = "ScriptId", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                }
            };
            // If this statement ran before the column list was assigned, pColumn would read a null
            // property. This is the only table where lBufSize equals lRecSize.
            AX_UPGRADE_RUNONCE_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_UPGRADE_RUNONCE",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = AX_UPGRADE_RUNONCE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
    /// <summary>
    /// Describes a four-column table with no index. Like the table above, its _idx property is
    /// never assigned.
    /// </summary>
    public class AX_UPGRADE_XLTABLE
    {
        public List<stHdrOO4Ocol> AX_UPGRADE_XLTABLE_col { get; set; }
        /// <summary>
        /// Left null here too, matching siNumIdx = 0 and pIndex = null in the header.
        /// </summary>
        public List<stHdrOO4Oindex> AX_UPGRADE_XLTABLE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_XLTABLE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AX_UPGRADE_XLTABLE_tab;
        }

        /// <summary>
        /// Builds the four column descriptors first, then the header that references them.
        /// </summary>
        public AX_UPGRADE_XLTABLE()
        {
            // Example of the offset chain: TableName ends at 256, State starts at 256 + 2 = 258
            // and ends at 266, DateTime runs 268–276, InsertClause runs 278–534.
            AX_UPGRADE_XLTABLE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // For siType 1 and 96, lMaxLen is lPrec + 1 (255 gives 256). For siType 2 and
                    // 12, lMaxLen is a flat 8.
                    siColId = 1, szName = "TableName", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "State", siType = 2, lPrec = 5, lBegPos = 258, lEndPos = 266, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 268, lEndPos = 276, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "InsertClause", siType = 1, lPrec = 255, lBegPos = 278, lEndPos = 534, lMaxLen = 256
                }
            };
            // lRecSize 536 is InsertClause's lEndPos 534 + 2. lBufSize is set separately and is
            // larger than lRecSize.
            AX_UPGRADE_XLTABLE_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_UPGRADE_XLTABLE",
                siNumCol = 4,
                lRecSize = 536,
                lBufSize = 550,
                pColumn = AX_UPGRADE_XLTABLE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
    /// <summary>
    /// Describes an eleven-column table with a one-column primary key on its first column.
    /// </summary>
    public class BANK
    {
        public List<stHdrOO4Ocol> BANK_col { get; set; }
        /// <summary>
        /// Unlike the tables above, this list is assigned. The header receives it as pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> BANK_idx { get; set; }
        public stHdrOO4Otbl BANK_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BANK_tab;
        }

        /// <summary>
        /// Builds columns, then the index, then the header, so both lists exist when the header's
        /// initializer reads them.
        /// </summary>
        public BANK()
        {
            // siNumCol in the header (11) must match the number of entries in this list. siColId
            // runs 1 to 11 in list order.
            BANK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Width 6 gives lMaxLen 7 and lEndPos 0 + 7 = 7. The next column therefore
                    // begins at 9.
                    siColId = 1, szName = "Bank", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Name", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 75, lEndPos = 106, lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "City", siType = 96, lPrec = 24, lBegPos = 108, lEndPos = 133, lMaxLen = 25
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Province", siType = 96, lPrec = 6, lBegPos = 135, lEndPos = 142, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 144, lEndPos = 160, lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 162, lEndPos = 178, lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 180, lEndPos = 188, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10, szName = "IsEFT", siType = 2, lPrec = 5, lBegPos = 190, lEndPos = 198, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11, szName = "EFTAccNumber", siType = 1, lPrec = 21, lBegPos = 200, lEndPos = 222, lMaxLen = 22
                }
            };
            // lKeyLen is the sum of lMaxLen + 2 over the key columns. Here the only key column is
            // column 1: 7 + 2 = 9.
            BANK_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Repeats the owning table's name. Keep it equal to the header's szTableName
                    // if either changes.
                    szTableName = "BANK",
                    siIdxId = 1,
                    szName = "BANK_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 224 is EFTAccNumber's lEndPos 222 + 2. siNumIdx 1 matches the single entry
            // in pIndex.
            BANK_tab = new stHdrOO4Otbl
            {
                szTableName = "BANK",
                siNumCol = 11,
                lRecSize = 224,
                lBufSize = 250,
                pColumn = BANK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BANK_idx
            };
        }
    }
    /// <summary>
    /// Describes a four-column table keyed on its first two columns.
    /// </summary>
    public class BILLDEF
    {
        public List<stHdrOO4Ocol> BILLDEF_col { get; set; }
        public List<stHdrOO4Oindex> BILLDEF_idx { get; set; }
        public stHdrOO4Otbl BILLDEF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BILLDEF_tab;
        }

        public BILLDEF()
        {
            // ProdType has width 1, so lMaxLen is 2 and it spans 9–11. The following column starts
            // at 13.
            BILLDEF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 9, lEndPos = 11, lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "BillDoctor", siType = 96, lPrec = 10, lBegPos = 13, lEndPos = 24, lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "PrintOnClaim", siType = 2, lPrec = 5, lBegPos = 26, lEndPos = 34, lMaxLen = 8
                }
            };
            // The two-column key gives lKeyLen = (7 + 2) for Company plus (2 + 2) for ProdType =
            // 13.
            BILLDEF_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "BILLDEF",
                    siIdxId = 1,
                    szName = "BILLDEF_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 13,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 36 is PrintOnClaim's lEndPos 34 + 2.
            BILLDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLDEF",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 42,
                pColumn = BILLDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLDEF_idx
            };
        }
    }
    /// <summary>
    /// Describes a nine-column table whose five-column primary key lists its columns out of table
    /// order.
    /// </summary>
    public class BILLEXC
    {
        public List<stHdrOO4Ocol> BILLEXC_col { get; set; }
        public List<stHdrOO4Oindex> BILLEXC_idx { get; set; }
        public stHdrOO4Otbl BILLEXC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BILLEXC_tab;
        }

        public BILLEXC()
        {
            // Practice has siType 2, so it takes 8 bytes (9–17) even though lPrec is 5.
            BILLEXC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 19, lEndPos = 21, lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 23, lEndPos = 39, lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "BillDoctor", siType = 96, lPrec = 10, lBegPos = 41, lEndPos = 52, lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 54, lEndPos = 65, lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "PrintOnClaim", siType = 2, lPrec = 5, lBegPos = 67, lEndPos = 75, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "ApplyAny", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, szName = "Rank", siType = 2, lPrec = 5, lBegPos = 87, lEndPos = 95, lMaxLen = 8
                }
            };
            // siColIdxId holds siColId values in key order: Company, Practice, Producer, ProdType,
            // Discipline. That order differs from column order. lKeyLen = 9 + 10 + 13 + 4 + 18 =
            // 54, and the sum does not depend on that order.
            BILLEXC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "BILLEXC",
                    siIdxId = 1,
                    szName = "BILLEXC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 54,
                    siColIdxId = new short[] { 1, 2, 6, 3, 4 }
                }
            };
            // lRecSize 97 is Rank's lEndPos 95 + 2. lBufSize 130 is set separately.
            BILLEXC_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLEXC",
                siNumCol = 9,
                lRecSize = 97,
                lBufSize = 130,
                pColumn = BILLEXC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLEXC_idx
            };
        }
    }
    /// <summary>
    /// Describes a four-column table whose offsets, sizes and key match the BILLDEF class exactly.
    /// Only the names of columns 3 and 4 differ.
    /// </summary>
    public class BILLFEE
    {
        public List<stHdrOO4Ocol> BILLFEE_col { get; set; }
        public List<stHdrOO4Oindex> BILLFEE_idx { get; set; }
        public stHdrOO4Otbl BILLFEE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BILLFEE_tab;
        }

        public BILLFEE()
        {
            // Offsets match BILLDEF: 0–7, 9–11, 13–24, 26–34. A change to one layout does not
            // carry over to the other.
            BILLFEE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 9, lEndPos = 11, lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 13, lEndPos = 24, lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "BillOverride", siType = 2, lPrec = 5, lBegPos = 26, lEndPos = 34, lMaxLen = 8
                }
            };
            // Keyed on Company and ProdType, giving lKeyLen 9 + 4 = 13.
            BILLFEE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "BILLFEE",
                    siIdxId = 1,
                    szName = "BILLFEE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 13,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 36 = 34 + 2. lBufSize 42 is the same as BILLDEF's.
            BILLFEE_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLFEE",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 42,
                pColumn = BILLFEE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLFEE_idx
            };
        }
    }
    /// <summary>
    /// Describes a fifteen-column table keyed on its first two columns.
    /// </summary>
    public class BILLING
    {
        public List<stHdrOO4Ocol> BILLING_col { get; set; }
        public List<stHdrOO4Oindex> BILLING_idx { get; set; }
        public stHdrOO4Otbl BILLING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BILLING_tab;
        }

        public BILLING()
        {
            // Qualifier-style columns have width 2, so lMaxLen is 3 (for example 96–99).
            // BillingName and NameQual use siType 2 and so take 8 bytes each.
            BILLING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 9, lEndPos = 20, lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Number", siType = 96, lPrec = 15, lBegPos = 22, lEndPos = 38, lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Group", siType = 96, lPrec = 15, lBegPos = 40, lEndPos = 56, lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "AssignOverride", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "NetworkId", siType = 1, lPrec = 15, lBegPos = 68, lEndPos = 84, lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "IsApproved", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos = 96, lEndPos = 99, lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, szName = "GroupIdQual", siType = 1, lPrec = 2, lBegPos = 101, lEndPos = 104, lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 10, szName = "NetworkIdQual", siType = 1, lPrec = 2, lBegPos = 106, lEndPos = 109, lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 11, szName = "BillingName", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12, szName = "NameQual", siType = 2, lPrec = 5, lBegPos = 121, lEndPos = 129, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13, szName = "ClaimLast", siType = 1, lPrec = 40, lBegPos = 131, lEndPos = 172, lMaxLen = 41
                },
                new stHdrOO4Ocol
                {
                    siColId = 14, szName = "ClaimFirst", siType = 1, lPrec = 30, lBegPos = 174, lEndPos = 205, lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 15, szName = "EDIOfficeId", siType = 96, lPrec = 7, lBegPos = 207, lEndPos = 215, lMaxLen = 8
                }
            };
            // lKeyLen 22 = (7 + 2) for Company plus (11 + 2) for Producer.
            BILLING_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "BILLING",
                    siIdxId = 1,
                    szName = "BILLING_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 22,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 217 is EDIOfficeId's lEndPos 215 + 2. siNumCol 15 matches the column list's
            // count.
            BILLING_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLING",
                siNumCol = 15,
                lRecSize = 217,
                lBufSize = 262,
                pColumn = BILLING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLING_idx
            };
        }
    }
    /// <summary>
    /// Describes a four-column table whose key starts with a siType 2 column.
    /// </summary>
    public class BILLREF
    {
        public List<stHdrOO4Ocol> BILLREF_col { get; set; }
        public List<stHdrOO4Oindex> BILLREF_idx { get; set; }
        public stHdrOO4Otbl BILLREF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BILLREF_tab;
        }

        public BILLREF()
        {
            BILLREF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lPrec is 10 here, yet lMaxLen stays 8 like every other siType 2 column.
                    // Width for that type does not follow lPrec.
                    siColId = 1, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Company", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "IDNumber", siType = 96, lPrec = 10, lBegPos = 19, lEndPos = 30, lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos = 32, lEndPos = 35, lMaxLen = 3
                }
            };
            // lKeyLen 19 = (8 + 2) for Referral plus (7 + 2) for Company.
            BILLREF_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "BILLREF",
                    siIdxId = 1,
                    szName = "BILLREF_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 37 is Qualifier's lEndPos 35 + 2. lBufSize 46 is set separately.
            BILLREF_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLREF",
                siNumCol = 4,
                lRecSize = 37,
                lBufSize = 46,
                pColumn = BILLREF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLREF_idx
            };
        }
    }
}
