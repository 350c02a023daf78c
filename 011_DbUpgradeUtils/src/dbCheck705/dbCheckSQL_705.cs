/*
 * Declares fixed table layouts: each class builds, in its constructor, a list of column
 * descriptors, an optional list of index descriptors, and a table descriptor that bundles names,
 * counts, sizes and both lists, which GetTableDefn then returns. In every layout a column starts
 * two bytes after the previous column's end, its lMaxLen is its end minus its start, and lRecSize
 * is the last column's end plus two. Each index's lKeyLen is the sum, over its key columns, of
 * lMaxLen plus two. The classes hold data only and perform no I/O.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Layout of eleven columns with one unique, single-column primary key on Id.
    /// </summary>
    public class AXVEKTIS
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 11; siNumCol in the table descriptor is typed
        /// in by hand as 11, so adding or removing a column means changing that count too.
        /// </summary>
        public List <stHdrOO4Ocol> AXVEKTIS_col { get; set; }

        /// <summary>
        /// Index descriptors; the only entry has siIdxId 1 while the table descriptor's
        /// siPrimaryIdx is 0, so the two are numbered differently.
        /// </summary>
        public List<stHdrOO4Oindex> AXVEKTIS_idx { get; set; }

        /// <summary>
        /// Table descriptor holding name, counts, sizes and both lists, set by the constructor.
        /// </summary>
        public stHdrOO4Otbl AXVEKTIS_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built by the constructor, the same object on each call, unless
        /// something was assigned later through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn ()
        {
            return this.AXVEKTIS_tab;
        }


        public AXVEKTIS() {
            // Positions chain with a two-byte gap: Id runs 0 to 8 and MessageFormat starts at 10.
            // InfoSystemVer has siType 1 and lPrec 10, so it takes lPrec + 1 = 11 bytes (50 to
            // 61), while siType 2 columns take 8 bytes whatever their lPrec.
            this.AXVEKTIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 2, szName = "MessageFormat", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "MessageFormatVer", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 4, szName = "MessageFormatSubVer", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 5, szName = "InfoSystemId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 6, szName = "InfoSystemVer", siType = 1, lPrec = 10, lBegPos = 50, lEndPos = 61, lMaxLen = 11,},
                new stHdrOO4Ocol() {siColId = 7, szName = "ServiceCode", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 8, szName = "PaymentSendTo", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 9, szName = "VATId", siType = 1, lPrec = 14, lBegPos = 83, lEndPos = 98, lMaxLen = 15,},
                new stHdrOO4Ocol() {siColId = 10, szName = "CurrencyCode", siType = 1, lPrec = 5, lBegPos = 100, lEndPos = 106, lMaxLen = 6,},
                new stHdrOO4Ocol() {siColId = 11, szName = "AutoUpdateBank", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8,},
            };
            
            // lKeyLen 10 is Id's lMaxLen 8 plus the two-byte gap; siColIdxId names Id by its
            // siColId 1.
            this.AXVEKTIS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "AXVEKTIS", siIdxId = 1, szName = "AXVEKTIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1,},},
            };
            
            // lRecSize 118 is AutoUpdateBank's end 116 plus 2. Both lists must already be built
            // here, since pColumn and pIndex take the properties' current values and would get
            // null if this ran first.
            this.AXVEKTIS_tab = new stHdrOO4Otbl() {
                szTableName = "AXVEKTIS", siNumCol = 11, lRecSize = 118, lBufSize = 162, pColumn = AXVEKTIS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = AXVEKTIS_idx  };
        }
    }

    /// <summary>
    /// Two-column layout keyed on Code.
    /// </summary>
    public class AXVESPEC
    {
        public List <stHdrOO4Ocol> AXVESPEC_col { get; set; }

        public List<stHdrOO4Oindex> AXVESPEC_idx { get; set; }

        public stHdrOO4Otbl AXVESPEC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return this.AXVESPEC_tab;
        }


        public AXVESPEC() {
            // Code has siType 96 and lPrec 10, so it takes 11 bytes (0 to 11); Description takes
            // 150 + 1 = 151 bytes, starting at 11 + 2 = 13.
            this.AXVESPEC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Code", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11,},
                new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 150, lBegPos = 13, lEndPos = 164, lMaxLen = 151,},
            };
            
            // lKeyLen 13 = Code's 11 + 2.
            this.AXVESPEC_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "AXVESPEC", siIdxId = 1, szName = "AXVESPEC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] {1,},},
            };
            
            // lRecSize 166 = Description's end 164 + 2.
            this.AXVESPEC_tab = new stHdrOO4Otbl() {
                szTableName = "AXVESPEC", siNumCol = 2, lRecSize = 166, lBufSize = 170, pColumn = AXVESPEC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = AXVESPEC_idx  };
        }
    }

    /// <summary>
    /// Six-column layout with no index.
    /// </summary>
    public class AX_UPGRADE
    {
        public List <stHdrOO4Ocol> AX_UPGRADE_col { get; set; }


        public List<stHdrOO4Oindex> AX_UPGRADE_idx { get; set; }


        public stHdrOO4Otbl AX_UPGRADE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return this.AX_UPGRADE_tab;
        }


        public AX_UPGRADE() {
            // Timestamp has siType 12 and lPrec 1, yet like the siType 2 columns it still takes 8
            // bytes, 63 to 71.
            this.AX_UPGRADE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Module", siType = 1, lPrec = 20, lBegPos = 0, lEndPos = 21, lMaxLen = 21,},
                new stHdrOO4Ocol() {siColId = 2, szName = "Major", siType = 2, lPrec = 2, lBegPos = 23, lEndPos = 31, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "Minor", siType = 2, lPrec = 2, lBegPos = 33, lEndPos = 41, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 4, szName = "Patch", siType = 2, lPrec = 2, lBegPos = 43, lEndPos = 51, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 5, szName = "Build", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 6, szName = "Timestamp", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8,},
            };
            
            // No index list is built, so AX_UPGRADE_idx stays null and pIndex is null with
            // siNumIdx 0. siPrimaryIdx is still 0, as in the indexed tables, so only siNumIdx and
            // the null list show that there is no key. lRecSize 73 = 71 + 2.
            this.AX_UPGRADE_tab = new stHdrOO4Otbl() {
                szTableName = "AX_UPGRADE", siNumCol = 6, lRecSize = 73, lBufSize = 106, pColumn = AX_UPGRADE_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null  };
        }
    }

    /// <summary>
    /// Single-column layout with no index.
    /// </summary>
    public class AX_UPGRADE_RUNONCE
    {
        public List <stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col { get; set; }


        public List<stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx { get; set; }


        public stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return this.AX_UPGRADE_RUNONCE_tab;
        }


        public AX_UPGRADE_RUNONCE() {
            this.AX_UPGRADE_RUNONCE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "ScriptId", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8,},
            };
            
            // lRecSize and lBufSize are both 10, which is ScriptId's end 8 + 2; the _idx property
            // is never set and stays null.
            this.AX_UPGRADE_RUNONCE_tab = new stHdrOO4Otbl() {
                szTableName = "AX_UPGRADE_RUNONCE", siNumCol = 1, lRecSize = 10, lBufSize = 10, pColumn = AX_UPGRADE_RUNONCE_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null  };
        }
    }

    /// <summary>
    /// Four-column layout with no index.
    /// </summary>
    public class AX_UPGRADE_XLTABLE
    {
        public List <stHdrOO4Ocol> AX_UPGRADE_XLTABLE_col { get; set; }


        public List<stHdrOO4Oindex> AX_UPGRADE_XLTABLE_idx { get; set; }


        public stHdrOO4Otbl AX_UPGRADE_XLTABLE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return this.AX_UPGRADE_XLTABLE_tab;
        }


        public AX_UPGRADE_XLTABLE() {
            // Each 255-character text column takes 256 bytes: TableName runs 0 to 256 and State
            // starts at 258, while InsertClause runs 278 to 534.
            this.AX_UPGRADE_XLTABLE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "TableName", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256,},
                new stHdrOO4Ocol() {siColId = 2, szName = "State", siType = 2, lPrec = 5, lBegPos = 258, lEndPos = 266, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 268, lEndPos = 276, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 4, szName = "InsertClause", siType = 1, lPrec = 255, lBegPos = 278, lEndPos = 534, lMaxLen = 256,},
            };
            
            // lRecSize 536 = InsertClause's end 534 + 2; with no index, pIndex is null and the
            // _idx property is never set.
            this.AX_UPGRADE_XLTABLE_tab = new stHdrOO4Otbl() {
                szTableName = "AX_UPGRADE_XLTABLE", siNumCol = 4, lRecSize = 536, lBufSize = 550, pColumn = AX_UPGRADE_XLTABLE_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null  };
        }
    }

    /// <summary>
    /// Eleven-column layout keyed on the Bank column.
    /// </summary>
    public class BANK
    {
        public List <stHdrOO4Ocol> BANK_col { get; set; }

        public List<stHdrOO4Oindex> BANK_idx { get; set; }

        public stHdrOO4Otbl BANK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return this.BANK_tab;
        }


        public BANK() {
            // Eight siType 96 columns are followed by two siType 2 columns and one siType 1
            // column. Name has lPrec 30, so lMaxLen is 31, and it runs 9 to 40, starting after
            // Bank's end 7 + 2.
            this.BANK_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Bank", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7,},
                new stHdrOO4Ocol() {siColId = 2, szName = "Name", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31,},
                new stHdrOO4Ocol() {siColId = 3, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31,},
                new stHdrOO4Ocol() {siColId = 4, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 75, lEndPos = 106, lMaxLen = 31,},
                new stHdrOO4Ocol() {siColId = 5, szName = "City", siType = 96, lPrec = 24, lBegPos = 108, lEndPos = 133, lMaxLen = 25,},
                new stHdrOO4Ocol() {siColId = 6, szName = "Province", siType = 96, lPrec = 6, lBegPos = 135, lEndPos = 142, lMaxLen = 7,},
                new stHdrOO4Ocol() {siColId = 7, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 144, lEndPos = 160, lMaxLen = 16,},
                new stHdrOO4Ocol() {siColId = 8, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 162, lEndPos = 178, lMaxLen = 16,},
                new stHdrOO4Ocol() {siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 180, lEndPos = 188, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 10, szName = "IsEFT", siType = 2, lPrec = 5, lBegPos = 190, lEndPos = 198, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 11, szName = "EFTAccNumber", siType = 1, lPrec = 21, lBegPos = 200, lEndPos = 222, lMaxLen = 22,},
            };
            
            // lKeyLen 9 = Bank's lMaxLen 7 + 2.
            this.BANK_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "BANK", siIdxId = 1, szName = "BANK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1,},},
            };
            
            // lRecSize 224 = EFTAccNumber's end 222 + 2.
            this.BANK_tab = new stHdrOO4Otbl() {
                szTableName = "BANK", siNumCol = 11, lRecSize = 224, lBufSize = 250, pColumn = BANK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BANK_idx  };
        }

    }


    /// <summary>
    /// Four-column layout with a two-column primary key.
    /// </summary>
    public class BILLDEF
    {
        public List <stHdrOO4Ocol> BILLDEF_col { get; set; }

        public List<stHdrOO4Oindex> BILLDEF_idx { get; set; }



        public stHdrOO4Otbl BILLDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return this.BILLDEF_tab;
        }

        public BILLDEF() {
            this.BILLDEF_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7,},
                new stHdrOO4Ocol() {siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 9, lEndPos = 11, lMaxLen = 2,},
                new stHdrOO4Ocol() {siColId = 3, szName = "BillDoctor", siType = 96, lPrec = 10, lBegPos = 13, lEndPos = 24, lMaxLen = 11,},
                new stHdrOO4Ocol() {siColId = 4, szName = "PrintOnClaim", siType = 2, lPrec = 5, lBegPos = 26, lEndPos = 34, lMaxLen = 8,},
            };
            
            // Composite key on Company and ProdType: (7 + 2) + (2 + 2) = 13.
            this.BILLDEF_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "BILLDEF", siIdxId = 1, szName = "BILLDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 13, siColIdxId = new short[] {1,2,},},
            };
            
            // lRecSize 36 = PrintOnClaim's end 34 + 2; BillDoctor and PrintOnClaim lie outside the
            // key.
            this.BILLDEF_tab = new stHdrOO4Otbl() {
                szTableName = "BILLDEF", siNumCol = 4, lRecSize = 36, lBufSize = 42, pColumn = BILLDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLDEF_idx  };
        }
    }

    /// <summary>
    /// Nine-column layout with a five-column primary key.
    /// </summary>
    public class BILLEXC
    {
        public List <stHdrOO4Ocol> BILLEXC_col { get; set; }

        public List<stHdrOO4Oindex> BILLEXC_idx { get; set; }

        public stHdrOO4Otbl BILLEXC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return this.BILLEXC_tab;
        }


        public BILLEXC() {
            this.BILLEXC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7,},
                new stHdrOO4Ocol() {siColId = 2, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 19, lEndPos = 21, lMaxLen = 2,},
                new stHdrOO4Ocol() {siColId = 4, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 23, lEndPos = 39, lMaxLen = 16,},
                new stHdrOO4Ocol() {siColId = 5, szName = "BillDoctor", siType = 96, lPrec = 10, lBegPos = 41, lEndPos = 52, lMaxLen = 11,},
                new stHdrOO4Ocol() {siColId = 6, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 54, lEndPos = 65, lMaxLen = 11,},
                new stHdrOO4Ocol() {siColId = 7, szName = "PrintOnClaim", siType = 2, lPrec = 5, lBegPos = 67, lEndPos = 75, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 8, szName = "ApplyAny", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 9, szName = "Rank", siType = 2, lPrec = 5, lBegPos = 87, lEndPos = 95, lMaxLen = 8,},
            };
            
            // siColIdxId lists siColId values in an order other than column order (Company,
            // Practice, Producer, ProdType, Discipline) and leaves out BillDoctor. lKeyLen 54 = 9
            // + 10 + 13 + 4 + 18, each being lMaxLen + 2; reading the numbers as zero-based list
            // positions would instead give 55.
            this.BILLEXC_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "BILLEXC", siIdxId = 1, szName = "BILLEXC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 54, siColIdxId = new short[] {1,2,6,3,4,},},
            };
            
            // lRecSize 97 = Rank's end 95 + 2.
            this.BILLEXC_tab = new stHdrOO4Otbl() {
                szTableName = "BILLEXC", siNumCol = 9, lRecSize = 97, lBufSize = 130, pColumn = BILLEXC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLEXC_idx  };
        }
    }

    /// <summary>
    /// Same shape and sizes as BILLDEF, with ClaimDoctor and BillOverride in place of BillDoctor
    /// and PrintOnClaim.
    /// </summary>
    public class BILLFEE
    {
        public List <stHdrOO4Ocol> BILLFEE_col { get; set; }

        public List<stHdrOO4Oindex> BILLFEE_idx { get; set; }

        public stHdrOO4Otbl BILLFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return this.BILLFEE_tab;
        }


        public BILLFEE() {
            this.BILLFEE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7,},
                new stHdrOO4Ocol() {siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 9, lEndPos = 11, lMaxLen = 2,},
                new stHdrOO4Ocol() {siColId = 3, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 13, lEndPos = 24, lMaxLen = 11,},
                new stHdrOO4Ocol() {siColId = 4, szName = "BillOverride", siType = 2, lPrec = 5, lBegPos = 26, lEndPos = 34, lMaxLen = 8,},
            };
            
            // Key on Company and ProdType, with lKeyLen 13 worked out as in BILLDEF.
            this.BILLFEE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName = "BILLFEE", siIdxId = 1, szName = "BILLFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 13, siColIdxId = new short[] {1,2,},},
            };
            
            // lRecSize 36 = BillOverride's end 34 + 2; lRecSize and lBufSize both match BILLDEF.
            this.BILLFEE_tab = new stHdrOO4Otbl() {
                szTableName = "BILLFEE", siNumCol = 4, lRecSize = 36, lBufSize = 42, pColumn = BILLFEE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLFEE_idx  };
        }
    }
}
