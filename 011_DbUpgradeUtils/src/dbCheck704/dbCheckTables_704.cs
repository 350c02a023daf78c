/*
 * Holds fixed schema definitions for eight tables, one class per table, built from the
 * stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl shapes in dbCheckShared. Each constructor fills a
 * column list and an index list first. It then builds a table header whose pColumn and pIndex
 * point at those same two lists. GetTableDefn hands that header out. Every value is a literal: the
 * counts, record sizes and key lengths in the headers are not computed from the lists, so they
 * must be kept in step with them by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
#region tables

    /// <summary>
    /// Four-column table keyed on its first column alone. Every class below follows the same
    /// layout: type 96 and type 1 columns get lMaxLen = lPrec + 1, type 2 and type 12 columns get
    /// lMaxLen 8, lEndPos - lBegPos equals lMaxLen, and each column starts two past the previous
    /// lEndPos.
    /// </summary>
    public class DICHARGE
    {
        /// <summary>
        /// Column descriptors in siColId order; siColId is 1-based, and it is the number the index
        /// entries use in siColIdxId.
        /// </summary>
        public List<stHdrOO4Ocol> DICHARGE_col { get; set; }
        /// <summary>
        /// Index descriptors; the header picks out the primary one by its zero-based position in
        /// this list through siPrimaryIdx.
        /// </summary>
        public List<stHdrOO4Oindex> DICHARGE_idx { get; set; }
        /// <summary>
        /// The header shares the two lists above by reference. Adding to DICHARGE_col shows through
        /// pColumn, but assigning a new list to DICHARGE_col does not, and siNumCol is updated in
        /// neither case.
        /// </summary>
        public stHdrOO4Otbl DICHARGE_tab { get; set; }

        /// <summary>
        /// Returns whatever DICHARGE_tab currently holds; nothing is rebuilt, so a value set
        /// through the property after construction is what comes back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn(){ return DICHARGE_tab; }

        /// <summary>
        /// The lists must be populated before the header is built, because the header reads them;
        /// in the other order pColumn and pIndex would be null.
        /// </summary>
        public DICHARGE()
        {
            // Worked layout: DICharge spans 0–7, Type starts at 9 and ends at 17, Description runs
            // 19–50, and AffectReceipts ends at 60; lRecSize 62 below is that last lEndPos plus 2.
            DICHARGE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "DICharge", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId =  4, szName = "AffectReceipts", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 } };
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: here only column 1, so 7 + 2
            // = 9. siColIdxId always has four slots; unused slots are 0, and siFldsInKey counts
            // the filled ones.
            DICHARGE_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "DICHARGE", siIdxId = 1, szName = "DICHARGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[4] {1,0,0,0} } };
            // siNumCol and siNumIdx repeat the list counts (4 and 1). lBufSize follows from the
            // column widths by no rule shown here, so edit it as a given value rather than derive
            // it.
            DICHARGE_tab = new stHdrOO4Otbl
            {
                szTableName = "DICHARGE",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = DICHARGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DICHARGE_idx
            };
            
        }
    }

    /// <summary>
    /// Six columns with a two-part primary key over DiscGrp and Item.
    /// </summary>
    public class DISCGRIT
    {
        public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
        public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; }
        public stHdrOO4Otbl DISCGRIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn(){ return DISCGRIT_tab; }

        public DISCGRIT()
        {
            // Description is type 1 here, yet it follows the same lPrec + 1 rule (30 → 31). Item
            // is type 2 with lPrec 10 but still takes lMaxLen 8, so lPrec does not set the width
            // of type 2 columns.
            DISCGRIT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "DiscGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId =  4, szName = "FromProcedure", siType = 96, lPrec = 7, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  5, szName = "ToProcedure", siType = 96, lPrec = 7, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  6, szName = "Percent", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 } };
            // Two-field key: DiscGrp contributes 7 + 2 and Item contributes 8 + 2, giving lKeyLen
            // 19.
            DISCGRIT_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "DISCGRIT", siIdxId = 1, szName = "DISCGRIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[4] {1,2,0,0} } };
            // lRecSize 82 is Percent's lEndPos 80 plus 2.
            DISCGRIT_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCGRIT",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = DISCGRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISCGRIT_idx
            };
            
        }
    }

    /// <summary>
    /// Five columns keyed on DiscGrp alone, with the same width (lPrec 6, lMaxLen 7) as DiscGrp in
    /// DISCGRIT.
    /// </summary>
    public class DISCGRP
    {
        public List<stHdrOO4Ocol> DISCGRP_col { get; set; }
        public List<stHdrOO4Oindex> DISCGRP_idx { get; set; }
        public stHdrOO4Otbl DISCGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn(){ return DISCGRP_tab; }

        public DISCGRP()
        {
            DISCGRP_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "DiscGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId =  3, szName = "RoundOff", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  5, szName = "Suspend", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 } };
            // Single key column of lMaxLen 7, so lKeyLen is 7 + 2 = 9.
            DISCGRP_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "DISCGRP", siIdxId = 1, szName = "DISCGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[4] {1,0,0,0} } };
            DISCGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCGRP",
                siNumCol = 5,
                lRecSize = 92,
                lBufSize = 114,
                pColumn = DISCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISCGRP_idx
            };
            
        }
    }

    /// <summary>
    /// First class with two indexes. The entries are listed by name, so DISCIPL_PRIMARY comes
    /// second.
    /// </summary>
    public class DISCIPL
    {
        public List<stHdrOO4Ocol> DISCIPL_col { get; set; }
        public List<stHdrOO4Oindex> DISCIPL_idx { get; set; }
        public stHdrOO4Otbl DISCIPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn(){ return DISCIPL_tab; }

        public DISCIPL()
        {
            DISCIPL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId =  3, szName = "Import", siType = 96, lPrec = 10, lBegPos = 42, lEndPos = 53, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId =  4, szName = "Class", siType = 96, lPrec = 15, lBegPos = 55, lEndPos = 71, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId =  5, szName = "Color", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  6, szName = "SwipeCode", siType = 96, lPrec = 6, lBegPos = 83, lEndPos = 90, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  7, szName = "GradingType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 } };
            // Non-unique key over Class (column 4, lMaxLen 16) and GradingType (column 7, lMaxLen
            // 8): (16 + 2) + (8 + 2) = 28.
            DISCIPL_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "DISCIPL", siIdxId = 1, szName = "DISCIPL_CLASSGRADING", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 28, siColIdxId = new short[4] {4,7,0,0} },
                new stHdrOO4Oindex { szTableName = "DISCIPL", siIdxId = 2, szName = "DISCIPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[4] {1,0,0,0} } };
            // siPrimaryIdx 1 is the zero-based list position of DISCIPL_PRIMARY, whose own siIdxId
            // is 2. The two numberings differ by one, and reordering the index list means changing
            // siPrimaryIdx.
            DISCIPL_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCIPL",
                siNumCol = 7,
                lRecSize = 102,
                lBufSize = 122,
                pColumn = DISCIPL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DISCIPL_idx
            };
            
        }
    }

    /// <summary>
    /// Six columns keyed on DispCode; BarCode is a type 1 column with lMaxLen 31.
    /// </summary>
    public class DISPCODE
    {
        public List<stHdrOO4Ocol> DISPCODE_col { get; set; }
        public List<stHdrOO4Oindex> DISPCODE_idx { get; set; }
        public stHdrOO4Otbl DISPCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn(){ return DISPCODE_tab; }

        public DISPCODE()
        {
            DISPCODE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId =  3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  4, szName = "HasBarCode", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  5, szName = "BarCode", siType = 1, lPrec = 30, lBegPos = 62, lEndPos = 93, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId =  6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 } };
            DISPCODE_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "DISPCODE", siIdxId = 1, szName = "DISPCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[4] {1,0,0,0} } };
            // Inactive ends at 103, so lRecSize is 105.
            DISPCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPCODE",
                siNumCol = 6,
                lRecSize = 105,
                lBufSize = 122,
                pColumn = DISPCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPCODE_idx
            };
            
        }
    }

    /// <summary>
    /// Two-column table whose primary key covers both columns, starting with the type 2 Module
    /// column.
    /// </summary>
    public class DISPDISC
    {
        public List<stHdrOO4Ocol> DISPDISC_col { get; set; }
        public List<stHdrOO4Oindex> DISPDISC_idx { get; set; }
        public stHdrOO4Otbl DISPDISC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn(){ return DISPDISC_tab; }

        public DISPDISC()
        {
            DISPDISC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Module", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  2, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 } };
            // (8 + 2) + (16 + 2) = 28, the same as lRecSize, since the key spans the whole record.
            DISPDISC_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "DISPDISC", siIdxId = 1, szName = "DISPDISC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 28, siColIdxId = new short[4] {1,2,0,0} } };
            DISPDISC_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = DISPDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPDISC_idx
            };
            
        }
    }

    /// <summary>
    /// Largest table here, with 18 columns and five indexes; its primary key is the type 2 DispHis
    /// column.
    /// </summary>
    public class DISPHIS
    {
        public List<stHdrOO4Ocol> DISPHIS_col { get; set; }
        public List<stHdrOO4Oindex> DISPHIS_idx { get; set; }
        public stHdrOO4Otbl DISPHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn(){ return DISPHIS_tab; }

        public DISPHIS()
        {
            // DateOut and DateIn are the only type 12 columns; despite lPrec 1 they take lMaxLen
            // 8, like the type 2 columns.
            DISPHIS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "DispHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId =  3, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 23, lEndPos = 30, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  5, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId =  6, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 75, lEndPos = 82, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  7, szName = "IsIn", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  8, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  9, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  10, szName = "DateIn", siType = 12, lPrec = 1, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  11, szName = "TimeIn", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  12, szName = "ChargeStatus", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  13, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  14, szName = "AuditOut", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  15, szName = "AuditIn", siType = 2, lPrec = 10, lBegPos = 164, lEndPos = 172, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId =  16, szName = "DispCodeIn", siType = 96, lPrec = 6, lBegPos = 174, lEndPos = 181, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  17, szName = "OuterBarCode", siType = 96, lPrec = 30, lBegPos = 183, lEndPos = 214, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId =  18, szName = "Override", siType = 2, lPrec = 5, lBegPos = 216, lEndPos = 224, lMaxLen = 8 } };
            // Indexes are listed in name order, which puts DISPHIS_PRIMARY fourth. Single-column
            // keys over the 31-wide Kit and OuterBarCode give 33. DISPHIS_PROVIDER pairs Provider
            // (column 2, 11 + 2) with Sundry (column 6, 7 + 2) for 22.
            DISPHIS_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 1, szName = "DISPHIS_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[4] {13,0,0,0} },
                new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 2, szName = "DISPHIS_KIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[4] {5,0,0,0} },
                new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 3, szName = "DISPHIS_OUTERBARCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[4] {17,0,0,0} },
                new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 4, szName = "DISPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[4] {1,0,0,0} },
                new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 5, szName = "DISPHIS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 22, siColIdxId = new short[4] {2,6,0,0} } };
            // siPrimaryIdx 3 selects the fourth list entry, DISPHIS_PRIMARY. lRecSize 226 is
            // Override's lEndPos 224 plus 2.
            DISPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPHIS",
                siNumCol = 18,
                lRecSize = 226,
                lBufSize = 306,
                pColumn = DISPHIS_col,
                siNumIdx = 5,
                siPrimaryIdx = 3,
                pIndex = DISPHIS_idx
            };
            
        }
    }

    /// <summary>
    /// Three columns keyed on the pair DispCode and KitType.
    /// </summary>
    public class DISPLEVL
    {
        public List<stHdrOO4Ocol> DISPLEVL_col { get; set; }
        public List<stHdrOO4Oindex> DISPLEVL_idx { get; set; }
        public stHdrOO4Otbl DISPLEVL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn(){ return DISPLEVL_tab; }

        public DISPLEVL()
        {
            DISPLEVL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  2, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId =  3, szName = "MinLevel", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 } };
            // Both key columns have lMaxLen 7: (7 + 2) + (7 + 2) = 18.
            DISPLEVL_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "DISPLEVL", siIdxId = 1, szName = "DISPLEVL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[4] {1,2,0,0} } };
            // lRecSize 28 is MinLevel's lEndPos 26 plus 2.
            DISPLEVL_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPLEVL",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = DISPLEVL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPLEVL_idx
            };
            
        }
    }
#endregion tables

}
