/*
 * Builds in-memory schema descriptions for eight tables, one class per table, each holding a
 * column list, an index list and a table record that points at both. Each constructor fills the
 * column list first, then the index list, then the table record, because the record takes
 * references to the two lists, which must already exist. GetTableDefn hands back only that record,
 * so callers reach columns and indexes through its pColumn and pIndex. Every table uses one layout
 * rule: each column starts two bytes after the previous one ends, and the record size is the last
 * column's end position plus two.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Describes DRUGACC: four columns and a two-column unique primary key on Drug and SLevel.
    /// </summary>
    public class DRUGACC
    {
        /// <summary>
        /// Index entries refer to these columns by siColId in their siColIdxId arrays, so {1,2}
        /// names Drug and SLevel.
        /// </summary>
        public List<stHdrOO4Ocol> DRUGACC_col { get; set; }
        /// <summary>
        /// siIdxId in these entries counts from 1, while siPrimaryIdx on the table record counts
        /// list positions from 0.
        /// </summary>
        public List<stHdrOO4Oindex> DRUGACC_idx { get; set; }
        /// <summary>
        /// Its pColumn and pIndex point at the two lists above, so assigning a new list to either
        /// property after construction leaves this record pointing at the old list.
        /// </summary>
        public stHdrOO4Otbl DRUGACC_tab { get; set; }
        /// <summary>
        /// The constructor always assigns this record, so it is set once an instance exists unless
        /// the setter replaces it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGACC_tab;
        }
        public DRUGACC()
        {
            // lEndPos minus lBegPos equals lMaxLen: Drug spans 0 to 11 (lMaxLen 11), two bytes are
            // skipped, and SLevel starts at 13.
            DRUGACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 13, lEndPos = 21, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "CanApprove", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
            };
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: (11 + 2) + (8 + 2) = 23,
            // which is also where Access, the first non-key column, begins.
            DRUGACC_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{ szTableName = "DRUGACC", siIdxId = 1, szName = "DRUGACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23,
                        siColIdxId = new short[]{1,2}}
            };
            // siNumCol and siNumIdx equal the list counts (4 and 1), and lRecSize 43 is
            // CanApprove's lEndPos 41 plus 2. siPrimaryIdx 0 is the list position of
            // DRUGACC_PRIMARY.
            DRUGACC_tab = new stHdrOO4Otbl{ szTableName = "DRUGACC", siNumCol = 4, lRecSize = 43, lBufSize = 58, pColumn = DRUGACC_col,
                    siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGACC_idx };
        }

    }

    /// <summary>
    /// Describes DRUGDFRQ, whose primary key spans Drug, Dose and DrugFrq.
    /// </summary>
    public class DRUGDFRQ
    {
        public List<stHdrOO4Ocol> DRUGDFRQ_col { get; set; }
        public List<stHdrOO4Oindex> DRUGDFRQ_idx { get; set; }
        public stHdrOO4Otbl DRUGDFRQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGDFRQ_tab;
        }
        public DRUGDFRQ()
        {
            // Dose has siType 1 and lPrec 25, giving lMaxLen 26. Throughout this file, siType 1
            // and 96 columns have lMaxLen one more than lPrec, while siType 2 columns have lMaxLen
            // 8 whether lPrec is 10 or 5.
            DRUGDFRQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
                new stHdrOO4Ocol{ siColId = 3, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 51, lEndPos = 59, lMaxLen = 8 }
            };
            // Key length 51 = (11 + 2) + (26 + 2) + (8 + 2) for Drug, Dose and DrugFrq.
            DRUGDFRQ_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{ szTableName = "DRUGDFRQ", siIdxId = 1, szName = "DRUGDFRQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 51,
                        siColIdxId = new short[]{1,2,3}}
            };
            // lRecSize 61 is Default's lEndPos 59 plus 2. lBufSize exceeds lRecSize in every table
            // here, by an amount that differs from table to table.
            DRUGDFRQ_tab = new stHdrOO4Otbl
            {
                szTableName = "DRUGDFRQ",
                siNumCol = 4,
                lRecSize = 61,
                lBufSize = 74,
                pColumn = DRUGDFRQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DRUGDFRQ_idx
            };
        }

    }

    /// <summary>
    /// Describes DRUGDOSE, one of only two tables here with more than one index.
    /// </summary>
    public class DRUGDOSE
    {
        public List<stHdrOO4Ocol> DRUGDOSE_col { get; set; }
        public List<stHdrOO4Oindex> DRUGDOSE_idx { get; set; }
        public stHdrOO4Otbl DRUGDOSE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGDOSE_tab;
        }
        public DRUGDOSE()
        {
            // Note (lPrec 100) spans 41 to 142, and RxNorm starts at 144, keeping the two-byte
            // gap.
            DRUGDOSE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Note", siType = 1, lPrec = 100, lBegPos = 41, lEndPos = 142, lMaxLen = 101 },
                new stHdrOO4Ocol{ siColId = 4, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 144, lEndPos = 153, lMaxLen = 9 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 }
            };
            // Holds the unique primary key on Drug and Dose, (11 + 2) + (26 + 2) = 41, and a
            // non-unique key on RxNorm alone, where siColIdxId {4} names siColId 4 and the length
            // is 9 + 2 = 11.
            DRUGDOSE_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{ szTableName = "DRUGDOSE", siIdxId = 1, szName = "DRUGDOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 41,
                        siColIdxId = new short[]{1,2}},
                new stHdrOO4Oindex{ szTableName = "DRUGDOSE", siIdxId = 2, szName = "DRUGDOSE_RXNORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11,
                        siColIdxId = new short[]{4}}
            };
            // siNumIdx 2 matches the index list, and siPrimaryIdx 0 selects DRUGDOSE_PRIMARY.
            // lRecSize 175 = 173 + 2.
            DRUGDOSE_tab = new stHdrOO4Otbl{ szTableName = "DRUGDOSE", siNumCol = 6, lRecSize = 175, lBufSize = 186, pColumn = DRUGDOSE_col,
                    siNumIdx = 2, siPrimaryIdx = 0, pIndex = DRUGDOSE_idx };
        }

    }

    /// <summary>
    /// Describes DRUGFRQ, keyed on the single DrugFrq column.
    /// </summary>
    public class DRUGFRQ
    {
        public List<stHdrOO4Ocol> DRUGFRQ_col { get; set; }
        public List<stHdrOO4Oindex> DRUGFRQ_idx { get; set; }
        public stHdrOO4Otbl DRUGFRQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGFRQ_tab;
        }
        public DRUGFRQ()
        {
            // DrugFrq comes first, so it starts at 0 and, being siType 2, ends at 8. Description
            // then starts at 10.
            DRUGFRQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 250, lBegPos = 10, lEndPos = 261, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 263, lEndPos = 271, lMaxLen = 8 }
            };
            // lKeyLen 10 is DrugFrq's lMaxLen 8 plus 2.
            DRUGFRQ_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{ szTableName = "DRUGFRQ", siIdxId = 1, szName = "DRUGFRQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                        siColIdxId = new short[]{1}}
            };
            // lRecSize 273 is Inactive's lEndPos 271 plus 2.
            DRUGFRQ_tab = new stHdrOO4Otbl{ szTableName = "DRUGFRQ", siNumCol = 3, lRecSize = 273, lBufSize = 282, pColumn = DRUGFRQ_col,
                    siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGFRQ_idx };
        }

    }

    /// <summary>
    /// Describes DRUGFRQREFERENTIAL, made of five siType 1 columns of precision 250.
    /// </summary>
    public class DRUGFRQREFERENTIAL
    {
        public List<stHdrOO4Ocol> DRUGFRQREFERENTIAL_col { get; set; }
        public List<stHdrOO4Oindex> DRUGFRQREFERENTIAL_idx { get; set; }
        public stHdrOO4Otbl DRUGFRQREFERENTIAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGFRQREFERENTIAL_tab;
        }
        public DRUGFRQREFERENTIAL()
        {
            // Each column has lMaxLen 251, so each begins 253 bytes after the previous one: 0,
            // 253, 506, 759, 1012.
            DRUGFRQREFERENTIAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "DrugFrqDescLike", siType = 1, lPrec = 250, lBegPos = 0, lEndPos = 251, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Value", siType = 1, lPrec = 250, lBegPos = 253, lEndPos = 504, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 3, szName = "UnitCode", siType = 1, lPrec = 250, lBegPos = 506, lEndPos = 757, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 4, szName = "SystemCode", siType = 1, lPrec = 250, lBegPos = 759, lEndPos = 1010, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Description", siType = 1, lPrec = 250, lBegPos = 1012, lEndPos = 1263, lMaxLen = 251 }
            };
            // The key name ends in _PK_CT rather than _PRIMARY, yet the index is flagged by
            // siPrimary 1 like the others. lKeyLen 253 = 251 + 2.
            DRUGFRQREFERENTIAL_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{ szTableName = "DRUGFRQREFERENTIAL", siIdxId = 1, szName = "DRUGFRQREFERENTIAL_PK_CT", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 253,
                        siColIdxId = new short[]{1}}
            };
            // The five columns have the same widths as DRUGROUTECODE's, which gives the same
            // lRecSize 1265 and lBufSize 1278.
            DRUGFRQREFERENTIAL_tab = new stHdrOO4Otbl{ szTableName = "DRUGFRQREFERENTIAL", siNumCol = 5, lRecSize = 1265, lBufSize = 1278, pColumn = DRUGFRQREFERENTIAL_col,
                    siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGFRQREFERENTIAL_idx };
        }

    }

    /// <summary>
    /// Describes DRUGREAC, the one table here whose primary index is not first in its index list.
    /// </summary>
    public class DRUGREAC
    {
        public List<stHdrOO4Ocol> DRUGREAC_col { get; set; }
        public List<stHdrOO4Oindex> DRUGREAC_idx { get; set; }
        public stHdrOO4Otbl DRUGREAC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGREAC_tab;
        }
        public DRUGREAC()
        {
            // Description (lPrec 4000) occupies 66 to 4067, which pushes AlertType and MedAlert
            // past byte 4000. ReactAlert is siType 96 with lPrec 7, giving lMaxLen 8.
            DRUGREAC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "DrugReac", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 3, szName = "ReactType", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "ReactDrug", siType = 96, lPrec = 10, lBegPos = 33, lEndPos = 44, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 5, szName = "ReactAlert", siType = 96, lPrec = 7, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Severity", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 66, lEndPos = 4067, lMaxLen = 4001 },
                new stHdrOO4Ocol{ siColId = 8, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 4069, lEndPos = 4077, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 4079, lEndPos = 4087, lMaxLen = 8 }
            };
            // Four indexes, each on a single column, with key lengths of lMaxLen + 2. For example,
            // Drug gives 11 + 2 = 13 and ReactAlert gives 8 + 2 = 10.
            DRUGREAC_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{ szTableName = "DRUGREAC", siIdxId = 1, szName = "DRUGREAC_DRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13,
                        siColIdxId = new short[]{2}},
                new stHdrOO4Oindex{ szTableName = "DRUGREAC", siIdxId = 2, szName = "DRUGREAC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                        siColIdxId = new short[]{1}},
                new stHdrOO4Oindex{ szTableName = "DRUGREAC", siIdxId = 3, szName = "DRUGREAC_REACTALERT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                        siColIdxId = new short[]{5}},
                new stHdrOO4Oindex{ szTableName = "DRUGREAC", siIdxId = 4, szName = "DRUGREAC_REACTDRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13,
                        siColIdxId = new short[]{4}}
            };
            // siPrimaryIdx is 1 because DRUGREAC_PRIMARY is the second list entry, even though its
            // siIdxId is 2. Reordering the index list means changing this value too.
            DRUGREAC_tab = new stHdrOO4Otbl{ szTableName = "DRUGREAC", siNumCol = 9, lRecSize = 4089, lBufSize = 4114, pColumn = DRUGREAC_col,
                    siNumIdx = 4, siPrimaryIdx = 1, pIndex = DRUGREAC_idx };
        }

    }

    /// <summary>
    /// Describes DRUGROUTECODE: five 250-precision text columns keyed on RxNorm.
    /// </summary>
    public class DRUGROUTECODE
    {
        public List<stHdrOO4Ocol> DRUGROUTECODE_col { get; set; }
        public List<stHdrOO4Oindex> DRUGROUTECODE_idx { get; set; }
        public stHdrOO4Otbl DRUGROUTECODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGROUTECODE_tab;
        }
        public DRUGROUTECODE()
        {
            // RxNorm here has lPrec 250, unlike the RxNorm column in DRUGDOSE with lPrec 8, so the
            // same column name has different widths in the two tables.
            DRUGROUTECODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "RxNorm", siType = 1, lPrec = 250, lBegPos = 0, lEndPos = 251, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Code", siType = 1, lPrec = 250, lBegPos = 253, lEndPos = 504, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 3, szName = "DisplayName", siType = 1, lPrec = 250, lBegPos = 506, lEndPos = 757, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 4, szName = "SystemCode", siType = 1, lPrec = 250, lBegPos = 759, lEndPos = 1010, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 5, szName = "CodeSystemName", siType = 1, lPrec = 250, lBegPos = 1012, lEndPos = 1263, lMaxLen = 251 }
            };
            // Single-column key on RxNorm: 251 + 2 = 253.
            DRUGROUTECODE_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{ szTableName = "DRUGROUTECODE", siIdxId = 1, szName = "DRUGROUTECODE_PK_CT", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 253,
                        siColIdxId = new short[]{1}}
            };
            // lRecSize 1265 is the last lEndPos, 1263, plus 2.
            DRUGROUTECODE_tab = new stHdrOO4Otbl{ szTableName = "DRUGROUTECODE", siNumCol = 5, lRecSize = 1265, lBufSize = 1278, pColumn = DRUGROUTECODE_col,
                    siNumIdx = 1, siPrimaryIdx = 0, pIndex = DRUGROUTECODE_idx };
        }

    }

    /// <summary>
    /// Describes DSETTING, keyed on User and Key.
    /// </summary>
    public class DSETTING
    {
        public List<stHdrOO4Ocol> DSETTING_col { get; set; }
        public List<stHdrOO4Oindex> DSETTING_idx { get; set; }
        public stHdrOO4Otbl DSETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DSETTING_tab;
        }
        public DSETTING()
        {
            // Key (lPrec 255) gives lMaxLen 256 and spans 10 to 266. Value, the widest column,
            // spans 268 to 4269.
            DSETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001 }
            };
            // lKeyLen 268 = (8 + 2) + (256 + 2), equal to Value's lBegPos because the key columns
            // come first.
            DSETTING_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{ szTableName = "DSETTING", siIdxId = 1, szName = "DSETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268,
                        siColIdxId = new short[]{1,2}}
            };
            // lBufSize exceeds lRecSize by only 3 here, the smallest difference in this file.
            DSETTING_tab = new stHdrOO4Otbl{ szTableName = "DSETTING", siNumCol = 3, lRecSize = 4271, lBufSize = 4274, pColumn = DSETTING_col,
                    siNumIdx = 1, siPrimaryIdx = 0, pIndex = DSETTING_idx };
        }

    }

    /// <summary>
    /// Describes DTACCESS, whose primary key covers four of its five columns.
    /// </summary>
    public class DTACCESS
    {
        public List<stHdrOO4Ocol> DTACCESS_col { get; set; }
        public List<stHdrOO4Oindex> DTACCESS_idx { get; set; }
        public stHdrOO4Otbl DTACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTACCESS_tab;
        }
        public DTACCESS()
        {
            // All five columns are siType 2, so each is 8 bytes wide and starts 10 bytes after the
            // previous one starts.
            DTACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "DTType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "DocTempl", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Access", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };
            // Four key columns of 8 + 2 bytes each give lKeyLen 40, the start of Access, the only
            // non-key column.
            DTACCESS_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{ szTableName = "DTACCESS", siIdxId = 1, szName = "DTACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40,
                        siColIdxId = new short[]{1,2,3,4}}
            };
            // lRecSize 50 is Access's lEndPos 48 plus 2.
            DTACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "DTACCESS",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = DTACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DTACCESS_idx
            };
        }

    }


}
