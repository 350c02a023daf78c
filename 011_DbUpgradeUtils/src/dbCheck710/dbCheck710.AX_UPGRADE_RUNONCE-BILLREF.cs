/*
 * Holds fixed, in-memory descriptions of eight tables' record layouts, one class per table, built
 * wholly from literals with no database access. Each constructor fills a list of column
 * descriptors, then for most tables a list with one index descriptor, and last a table header
 * whose pColumn and pIndex point at those same list objects. GetTableDefn only returns that
 * header. The numbers follow one packing scheme: each column spans lBegPos to lEndPos = lBegPos +
 * lMaxLen, and the next column starts two bytes after that end. lRecSize is the last lEndPos plus
 * two, and an index's lKeyLen sums lMaxLen + 2 over its key columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Describes a one-column table with no index, so the header from GetTableDefn has pIndex null
    /// and siNumIdx 0; any code walking indexes must handle that null list.
    /// </summary>
    public  class AX_UPGRADE_RUNONCE
    {
        /// <summary>
        /// The constructor assigns this same list object to the header's pColumn, so editing its
        /// entries changes the header too. Assigning a new list to this property afterwards leaves
        /// the header pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col {get; set;} 
        /// <summary>
        /// This class never assigns this property, so it stays null; the header's pIndex is set to
        /// null to match.
        /// </summary>
        public List<stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx {get; set;} 
        /// <summary>
        /// Set once in the constructor, after the column list. Replacing it through the public
        /// setter changes what GetTableDefn returns.
        /// </summary>
        public stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab {get; set;}
        /// <summary>
        /// Returns the header built by the constructor, the same instance on every call, so changes
        /// made through it are seen by later callers of this object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_RUNONCE_tab;
        }
        /// <summary>
        /// Builds the columns before the header because the header's object initializer reads
        /// AX_UPGRADE_RUNONCE_col; swapping the two steps would store null in pColumn.
        /// </summary>
        public AX_UPGRADE_RUNONCE()
        {
            AX_UPGRADE_RUNONCE_col = new List<stHdrOO4Ocol>() 
        {
            new stHdrOO4Ocol() 
            { 
                // ScriptId: lBegPos 0 plus lMaxLen 8 gives lEndPos 8, and adding the two-byte gap
                // after it gives the record size of 10 set below.
                siColId = 1,
                szName = "ScriptId",
                siType = 2,
                lPrec = 5,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
            }
        };
            // siNumCol 1 matches the single entry above, and lRecSize 10 is lEndPos 8 plus 2.
            // lBufSize equals lRecSize here, while every other table in this file sets a larger
            // buffer than record.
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
    /// Four-column table without indexes, laid out like the other classes; its _idx property stays
    /// null and the header's pIndex is null.
    /// </summary>
    public  class AX_UPGRADE_XLTABLE
    {
        /// <summary>
        /// Shared by reference with the header's pColumn, as in every class here.
        /// </summary>
        public List<stHdrOO4Ocol> AX_UPGRADE_XLTABLE_col {get; set;} 
        public List<stHdrOO4Oindex> AX_UPGRADE_XLTABLE_idx {get; set;} 
        public stHdrOO4Otbl AX_UPGRADE_XLTABLE_tab {get; set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_XLTABLE_tab;
        }
        public AX_UPGRADE_XLTABLE()
        {
            // Offsets chain by the two-byte gap: TableName runs 0 to 256, State 258 to 266,
            // DateTime 268 to 276 and InsertClause 278 to 534.
            AX_UPGRADE_XLTABLE_col = new List<stHdrOO4Ocol>() 
        {
            new stHdrOO4Ocol() 
            { 
                // For type 1 and type 96 columns in this file, lMaxLen is lPrec plus one, here 255
                // + 1 = 256. The eight-byte types 2 and 12 do not follow that rule.
                siColId = 1,
                szName = "TableName",
                siType = 1,
                lPrec = 255,
                lBegPos = 0,
                lEndPos = 256,
                lMaxLen = 256,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 2,
                szName = "State",
                siType = 2,
                lPrec = 5,
                lBegPos = 258,
                lEndPos = 266,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 3,
                szName = "DateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 268,
                lEndPos = 276,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 4,
                szName = "InsertClause",
                siType = 1,
                lPrec = 255,
                lBegPos = 278,
                lEndPos = 534,
                lMaxLen = 256,
            }
        };
            // lRecSize 536 is InsertClause's lEndPos 534 plus 2. siNumCol, lRecSize and lBufSize
            // are literals, not computed from the list, so adding a column means editing all
            // three.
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
    /// Eleven columns, keyed on the Bank column alone through one index.
    /// </summary>
    public  class BANK
    {
        public List<stHdrOO4Ocol> BANK_col {get; set;} 
        public List<stHdrOO4Oindex> BANK_idx {get; set;} 
        public stHdrOO4Otbl BANK_tab {get; set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return BANK_tab;
        }
        public BANK()
        {
            // Every column but the last three has type 96, with lMaxLen one more than lPrec; for
            // example, Name has 30 + 1 = 31 and spans 9 to 40. Inactive and IsEFT are eight-byte
            // type 2 columns, and EFTAccNumber is type 1.
            BANK_col = new List<stHdrOO4Ocol>() 
        {
            new stHdrOO4Ocol() 
            { 
                siColId = 1,
                szName = "Bank",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 2,
                szName = "Name",
                siType = 96,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 3,
                szName = "Address1",
                siType = 96,
                lPrec = 30,
                lBegPos = 42,
                lEndPos = 73,
                lMaxLen = 31,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 4,
                szName = "Address2",
                siType = 96,
                lPrec = 30,
                lBegPos = 75,
                lEndPos = 106,
                lMaxLen = 31,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 5,
                szName = "City",
                siType = 96,
                lPrec = 24,
                lBegPos = 108,
                lEndPos = 133,
                lMaxLen = 25,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 6,
                szName = "Province",
                siType = 96,
                lPrec = 6,
                lBegPos = 135,
                lEndPos = 142,
                lMaxLen = 7,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 7,
                szName = "Postal",
                siType = 96,
                lPrec = 15,
                lBegPos = 144,
                lEndPos = 160,
                lMaxLen = 16,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 8,
                szName = "AddressOther",
                siType = 96,
                lPrec = 15,
                lBegPos = 162,
                lEndPos = 178,
                lMaxLen = 16,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 9,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 180,
                lEndPos = 188,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 10,
                szName = "IsEFT",
                siType = 2,
                lPrec = 5,
                lBegPos = 190,
                lEndPos = 198,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 11,
                szName = "EFTAccNumber",
                siType = 1,
                lPrec = 21,
                lBegPos = 200,
                lEndPos = 222,
                lMaxLen = 22,
            }
        };
            // siColIdxId holds siColId values, not list positions. {1} names the Bank column,
            // whose lMaxLen 7 plus the two-byte gap gives lKeyLen 9; reading it as position 1
            // (Name, 31) would give 33 instead.
            BANK_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // siFldsInKey 1 equals the length of siColIdxId. The two values and lKeyLen are
                // set separately, so changing the key means editing all three.
                szTableName = "BANK",
                siIdxId = 1,
                szName = "BANK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] {1}
            }
        };
            // lRecSize 224 is EFTAccNumber's lEndPos 222 plus 2. lBufSize 250 is larger and is not
            // derived from the columns here.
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
    /// Four columns keyed on Company and ProdType. BILLFEE below has the same sizes and key, with
    /// different names for columns 3 and 4.
    /// </summary>
    public  class BILLDEF
    {
        public List<stHdrOO4Ocol> BILLDEF_col {get; set;} 
        public List<stHdrOO4Oindex> BILLDEF_idx {get; set;} 
        public stHdrOO4Otbl BILLDEF_tab {get; set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLDEF_tab;
        }
        public BILLDEF()
        {
            BILLDEF_col = new List<stHdrOO4Ocol>() 
        {
            new stHdrOO4Ocol() 
            { 
                // Offsets run Company 0 to 7, ProdType 9 to 11, BillDoctor 13 to 24 and
                // PrintOnClaim 26 to 34, each starting two past the previous end.
                siColId = 1,
                szName = "Company",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 2,
                szName = "ProdType",
                siType = 96,
                lPrec = 1,
                lBegPos = 9,
                lEndPos = 11,
                lMaxLen = 2,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 3,
                szName = "BillDoctor",
                siType = 96,
                lPrec = 10,
                lBegPos = 13,
                lEndPos = 24,
                lMaxLen = 11,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 4,
                szName = "PrintOnClaim",
                siType = 2,
                lPrec = 5,
                lBegPos = 26,
                lEndPos = 34,
                lMaxLen = 8,
            }
        };
            // lKeyLen 13 is (7 + 2) for Company plus (2 + 2) for ProdType.
            BILLDEF_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // siPrimary and siUnique are both 1 here, as in every index in this file, and
                // siFldsInKey 2 matches the two ids in siColIdxId.
                szTableName = "BILLDEF",
                siIdxId = 1,
                szName = "BILLDEF_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 13,
                siColIdxId = new short[] {1, 2}
            }
        };
            // lRecSize 36 is PrintOnClaim's lEndPos 34 plus 2; lBufSize is 42.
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
    /// Nine columns, with a five-column key whose column order differs from the order of the
    /// columns in the record.
    /// </summary>
    public  class BILLEXC
    {
        public List<stHdrOO4Ocol> BILLEXC_col {get; set;} 
        public List<stHdrOO4Oindex> BILLEXC_idx {get; set;} 
        public stHdrOO4Otbl BILLEXC_tab {get; set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLEXC_tab;
        }
        public BILLEXC()
        {
            BILLEXC_col = new List<stHdrOO4Ocol>() 
        {
            new stHdrOO4Ocol() 
            { 
                // The type 2 columns here (Practice, PrintOnClaim, ApplyAny and Rank) take 8 bytes
                // each with lPrec 5, so Practice runs 9 to 17 after Company's 0 to 7.
                siColId = 1,
                szName = "Company",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 2,
                szName = "Practice",
                siType = 2,
                lPrec = 5,
                lBegPos = 9,
                lEndPos = 17,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 3,
                szName = "ProdType",
                siType = 96,
                lPrec = 1,
                lBegPos = 19,
                lEndPos = 21,
                lMaxLen = 2,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 4,
                szName = "Discipline",
                siType = 96,
                lPrec = 15,
                lBegPos = 23,
                lEndPos = 39,
                lMaxLen = 16,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 5,
                szName = "BillDoctor",
                siType = 96,
                lPrec = 10,
                lBegPos = 41,
                lEndPos = 52,
                lMaxLen = 11,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 6,
                szName = "Producer",
                siType = 96,
                lPrec = 10,
                lBegPos = 54,
                lEndPos = 65,
                lMaxLen = 11,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 7,
                szName = "PrintOnClaim",
                siType = 2,
                lPrec = 5,
                lBegPos = 67,
                lEndPos = 75,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 8,
                szName = "ApplyAny",
                siType = 2,
                lPrec = 5,
                lBegPos = 77,
                lEndPos = 85,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 9,
                szName = "Rank",
                siType = 2,
                lPrec = 5,
                lBegPos = 87,
                lEndPos = 95,
                lMaxLen = 8,
            }
        };
            // Key order {1, 2, 6, 3, 4} is Company, Practice, Producer, ProdType, Discipline, so
            // Producer comes before ProdType in the key though it lies later in the record.
            // Reordering the key would not change lKeyLen.
            BILLEXC_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // lKeyLen 54 sums lMaxLen + 2 over the key columns in key order: 9 + 10 + 13 + 4 +
                // 18.
                szTableName = "BILLEXC",
                siIdxId = 1,
                szName = "BILLEXC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 54,
                siColIdxId = new short[] {1, 2, 6, 3, 4}
            }
        };
            // lRecSize 97 is Rank's lEndPos 95 plus 2; lBufSize is 130.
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
    /// Same sizes and key as BILLDEF, but column 3 is ClaimDoctor and column 4 is BillOverride.
    /// </summary>
    public  class BILLFEE
    {
        public List<stHdrOO4Ocol> BILLFEE_col {get; set;} 
        public List<stHdrOO4Oindex> BILLFEE_idx {get; set;} 
        public stHdrOO4Otbl BILLFEE_tab {get; set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLFEE_tab;
        }
        public BILLFEE()
        {
            BILLFEE_col = new List<stHdrOO4Ocol>() 
        {
            new stHdrOO4Ocol() 
            { 
                // Company and ProdType keep the same offsets as in BILLDEF, 0 to 7 and 9 to 11,
                // and ClaimDoctor runs 13 to 24.
                siColId = 1,
                szName = "Company",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 2,
                szName = "ProdType",
                siType = 96,
                lPrec = 1,
                lBegPos = 9,
                lEndPos = 11,
                lMaxLen = 2,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 3,
                szName = "ClaimDoctor",
                siType = 96,
                lPrec = 10,
                lBegPos = 13,
                lEndPos = 24,
                lMaxLen = 11,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 4,
                szName = "BillOverride",
                siType = 2,
                lPrec = 5,
                lBegPos = 26,
                lEndPos = 34,
                lMaxLen = 8,
            }
        };
            // siColIdxId {1, 2} names Company and ProdType by siColId, giving lKeyLen (7 + 2) + (2
            // + 2) = 13.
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
                siColIdxId = new short[] {1, 2}
            }
        };
            // lRecSize 36 is BillOverride's lEndPos 34 plus 2; with lBufSize 42, this is the same
            // pair as BILLDEF.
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
    /// Fifteen columns keyed on Company and Producer, the largest column set in this file.
    /// </summary>
    public  class BILLING
    {
        public List<stHdrOO4Ocol> BILLING_col {get; set;} 
        public List<stHdrOO4Oindex> BILLING_idx {get; set;} 
        public stHdrOO4Otbl BILLING_tab {get; set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLING_tab;
        }
        public BILLING()
        {
            BILLING_col = new List<stHdrOO4Ocol>() 
        {
            new stHdrOO4Ocol() 
            { 
                // Three types appear. Type 96 covers Company, Producer, Number, Group and
                // EDIOfficeId, and type 1 covers NetworkId, Qualifier, GroupIdQual, NetworkIdQual,
                // ClaimLast and ClaimFirst. The eight-byte type 2 covers AssignOverride,
                // IsApproved, BillingName and NameQual.
                siColId = 1,
                szName = "Company",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 2,
                szName = "Producer",
                siType = 96,
                lPrec = 10,
                lBegPos = 9,
                lEndPos = 20,
                lMaxLen = 11,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 3,
                szName = "Number",
                siType = 96,
                lPrec = 15,
                lBegPos = 22,
                lEndPos = 38,
                lMaxLen = 16,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 4,
                szName = "Group",
                siType = 96,
                lPrec = 15,
                lBegPos = 40,
                lEndPos = 56,
                lMaxLen = 16,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 5,
                szName = "AssignOverride",
                siType = 2,
                lPrec = 5,
                lBegPos = 58,
                lEndPos = 66,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 6,
                szName = "NetworkId",
                siType = 1,
                lPrec = 15,
                lBegPos = 68,
                lEndPos = 84,
                lMaxLen = 16,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 7,
                szName = "IsApproved",
                siType = 2,
                lPrec = 5,
                lBegPos = 86,
                lEndPos = 94,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 8,
                szName = "Qualifier",
                siType = 1,
                lPrec = 2,
                lBegPos = 96,
                lEndPos = 99,
                lMaxLen = 3,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 9,
                szName = "GroupIdQual",
                siType = 1,
                lPrec = 2,
                lBegPos = 101,
                lEndPos = 104,
                lMaxLen = 3,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 10,
                szName = "NetworkIdQual",
                siType = 1,
                lPrec = 2,
                lBegPos = 106,
                lEndPos = 109,
                lMaxLen = 3,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 11,
                szName = "BillingName",
                siType = 2,
                lPrec = 5,
                lBegPos = 111,
                lEndPos = 119,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 12,
                szName = "NameQual",
                siType = 2,
                lPrec = 5,
                lBegPos = 121,
                lEndPos = 129,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 13,
                szName = "ClaimLast",
                siType = 1,
                lPrec = 40,
                lBegPos = 131,
                lEndPos = 172,
                lMaxLen = 41,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 14,
                szName = "ClaimFirst",
                siType = 1,
                lPrec = 30,
                lBegPos = 174,
                lEndPos = 205,
                lMaxLen = 31,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 15,
                szName = "EDIOfficeId",
                siType = 96,
                lPrec = 7,
                lBegPos = 207,
                lEndPos = 215,
                lMaxLen = 8,
            }
        };
            // lKeyLen 22 is (7 + 2) for Company plus (11 + 2) for Producer, the columns named by
            // siColIdxId {1, 2}.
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
                siColIdxId = new short[] {1, 2}
            }
        };
            // lRecSize 217 is EDIOfficeId's lEndPos 215 plus 2; lBufSize 262 exceeds it by 45.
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
    /// Four columns keyed on Referral and Company; this is the only key in this file that starts
    /// with an eight-byte type 2 column rather than a type 96 one.
    /// </summary>
    public  class BILLREF
    {
        public List<stHdrOO4Ocol> BILLREF_col {get; set;} 
        public List<stHdrOO4Oindex> BILLREF_idx {get; set;} 
        public stHdrOO4Otbl BILLREF_tab {get; set;}
        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLREF_tab;
        }
        public BILLREF()
        {
            BILLREF_col = new List<stHdrOO4Ocol>() 
        {
            new stHdrOO4Ocol() 
            { 
                // Referral sets lPrec 10 where the other type 2 columns here use 5, yet the
                // offsets follow lMaxLen 8, so Company still starts at 10.
                siColId = 1,
                szName = "Referral",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 2,
                szName = "Company",
                siType = 96,
                lPrec = 6,
                lBegPos = 10,
                lEndPos = 17,
                lMaxLen = 7,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 3,
                szName = "IDNumber",
                siType = 96,
                lPrec = 10,
                lBegPos = 19,
                lEndPos = 30,
                lMaxLen = 11,
            },
            new stHdrOO4Ocol() 
            { 
                siColId = 4,
                szName = "Qualifier",
                siType = 1,
                lPrec = 2,
                lBegPos = 32,
                lEndPos = 35,
                lMaxLen = 3,
            }
        };
            // lKeyLen 19 is (8 + 2) for Referral plus (7 + 2) for Company.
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
                siColIdxId = new short[] {1, 2}
            }
        };
            // lRecSize 37 is Qualifier's lEndPos 35 plus 2, and lBufSize is 46. As in every class
            // with an index, pIndex is the same list object held in BILLREF_idx.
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
