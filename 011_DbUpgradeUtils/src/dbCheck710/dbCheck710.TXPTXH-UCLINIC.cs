/*
 * Holds fixed definitions of seven tables, one class per table, each giving a fixed-width record
 * layout, its indexes and a table header. Every constructor fills its column list first, then its
 * index list, and only then builds the header, which receives both lists through pColumn and
 * pIndex. GetTableDefn returns that header and does no work of its own, so an instance is complete
 * as soon as it is constructed. The numbers follow the same rules in every class: fields sit two
 * positions apart, the record size is the last field's end plus 2, and each key field counts 10 in
 * lKeyLen.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Defines the largest table here: 31 columns, with the Text column alone taking 4001 of the
    /// 4348 record positions.
    /// </summary>
    public class TXPTXH
    {
        /// <summary>
        /// Column descriptors in siColId order; index entries refer to columns by siColId, which
        /// starts at 1, so siColId 1 is the first list element.
        /// </summary>
        public List<stHdrOO4Ocol> TXPTXH_col { get; set; }
        /// <summary>
        /// Index descriptors. In every table in this file the primary, unique index is the first
        /// entry and the header's siPrimaryIdx is 0, so reordering this list and changing that
        /// value go together.
        /// </summary>
        public List<stHdrOO4Oindex> TXPTXH_idx { get; set; }
        /// <summary>
        /// The header built last by the constructor; it is the object GetTableDefn hands out.
        /// </summary>
        public stHdrOO4Otbl TXPTXH_tab { get; set; }
        
        /// <summary>
        /// Returns the stored header without rebuilding it, so any later assignment to TXPTXH_tab,
        /// including null, is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPTXH_tab;
        }
        
        /// <summary>
        /// Order matters: the header reads TXPTXH_col and TXPTXH_idx as they stand when it is
        /// built, so building it before the lists would hand null to pColumn and pIndex.
        /// </summary>
        public TXPTXH()
        {
            // Each column starts two positions after the previous lEndPos (TxPTxH ends at 8, TxPTx
            // begins at 10). lEndPos minus lBegPos equals lMaxLen, and for siType 1 and 96 lMaxLen
            // is lPrec plus 1; for example Provider has 10 + 1 = 11 and 4073 + 11 = 4084. siType 2
            // and 12 always take 8, whatever lPrec says. Changing one width shifts every later
            // position and the header's lRecSize.
            TXPTXH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxPTxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "TxPOpt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "TxPTxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 50, lEndPos = 4051, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 7, szName = "TxPTxDateTime", siType = 12, lPrec = 1, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Order", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 4073, lEndPos = 4084, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 10, szName = "Code", siType = 96, lPrec = 7, lBegPos = 4086, lEndPos = 4094, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Description", siType = 1, lPrec = 60, lBegPos = 4096, lEndPos = 4157, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 12, szName = "MacroSeq", siType = 2, lPrec = 10, lBegPos = 4159, lEndPos = 4167, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Site", siType = 96, lPrec = 3, lBegPos = 4169, lEndPos = 4173, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 14, szName = "Site2", siType = 96, lPrec = 3, lBegPos = 4175, lEndPos = 4179, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 15, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 4181, lEndPos = 4188, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 16, szName = "Phase", siType = 96, lPrec = 2, lBegPos = 4190, lEndPos = 4193, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 17, szName = "Sequence", siType = 2, lPrec = 5, lBegPos = 4195, lEndPos = 4203, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "Status", siType = 96, lPrec = 1, lBegPos = 4205, lEndPos = 4207, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 19, szName = "Total", siType = 2, lPrec = 0, lBegPos = 4209, lEndPos = 4217, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 4219, lEndPos = 4227, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "HeldTotal", siType = 2, lPrec = 5, lBegPos = 4229, lEndPos = 4237, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 4239, lEndPos = 4250, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 23, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 4252, lEndPos = 4268, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 24, szName = "Unit", siType = 2, lPrec = 0, lBegPos = 4270, lEndPos = 4278, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 4280, lEndPos = 4287, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 26, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 4289, lEndPos = 4296, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 27, szName = "PtAccepted", siType = 2, lPrec = 5, lBegPos = 4298, lEndPos = 4306, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 28, szName = "PtAcceptDateTime", siType = 12, lPrec = 1, lBegPos = 4308, lEndPos = 4316, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 29, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 4318, lEndPos = 4326, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 30, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4328, lEndPos = 4336, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 31, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4338, lEndPos = 4346, lMaxLen = 8 }
            };

            // Two indexes: a unique primary key on column 1 (TxPTxH) and a non-unique one on
            // column 2 (TxPTx). lKeyLen is 10 for each single-field key, not the column's lMaxLen
            // of 8.
            TXPTXH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // This primary index is named with the bare table name, where the other tables
                    // here use a _PRIMARY suffix; szTableName repeats the header's table name.
                    szTableName = "TXPTXH",
                    siIdxId = 1,
                    szName = "TXPTXH",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TXPTXH",
                    siIdxId = 2,
                    szName = "TXPTXH_TXPTX",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            };

            // siNumCol and siNumIdx equal the list counts (31 and 2). lRecSize is the last lEndPos
            // plus 2 (4346 + 2 = 4348). lBufSize is set on its own, here 110 above lRecSize.
            TXPTXH_tab = new stHdrOO4Otbl
            {
                szTableName = "TXPTXH",
                siNumCol = 31,
                lRecSize = 4348,
                lBufSize = 4458,
                pColumn = TXPTXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPTXH_idx
            };
        }
    }
    /// <summary>
    /// Ten-column table whose only index is a primary key on its first column.
    /// </summary>
    public class TXQUEST
    {
        public List<stHdrOO4Ocol> TXQUEST_col { get; set; }
        public List<stHdrOO4Oindex> TXQUEST_idx { get; set; }
        public stHdrOO4Otbl TXQUEST_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXQUEST_tab;
        }
        
        /// <summary>
        /// Builds the columns, then the primary index, then the header that takes both, in the same
        /// order as every other constructor here.
        /// </summary>
        public TXQUEST()
        {
            // Same layout rule: TxQuest at 0 to 8, then each field two past the previous end.
            // Heading (siType 96) and Question (siType 1) take lPrec plus 1 positions, 13 and 21,
            // ending at 43 and 66.
            TXQUEST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "TxQuest", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Module", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Heading", siType = 96, lPrec = 12, lBegPos = 30, lEndPos = 43, lMaxLen = 13 },
                new stHdrOO4Ocol { siColId = 5, szName = "Question", siType = 1, lPrec = 20, lBegPos = 45, lEndPos = 66, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 6, szName = "ResponseType", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "RespCode", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Width", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 }
            };

            // A single unique primary index on column 1 (TxQuest), with lKeyLen 10 for its one
            // field.
            TXQUEST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "TXQUEST",
                    siIdxId = 1,
                    szName = "TXQUEST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 118 is Width's lEndPos of 116 plus 2; lBufSize is 162, which is 44 above
            // it.
            TXQUEST_tab = new stHdrOO4Otbl
            {
                szTableName = "TXQUEST",
                siNumCol = 10,
                lRecSize = 118,
                lBufSize = 162,
                pColumn = TXQUEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXQUEST_idx
            };
        }
    }
    /// <summary>
    /// Smallest table in the file: one siType 12 column that is also its only key.
    /// </summary>
    public class TX_AUDIT
    {
        public List<stHdrOO4Ocol> TX_AUDIT_col { get; set; }
        public List<stHdrOO4Oindex> TX_AUDIT_idx { get; set; }
        public stHdrOO4Otbl TX_AUDIT_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return TX_AUDIT_tab;
        }
        
        public TX_AUDIT()
        {
            // With a single entry, lBegPos 0 and lEndPos 8 alone fix the record size.
            TX_AUDIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AuditDate", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            };

            // Primary key on AuditDate. lKeyLen stays 10, as for the siType 2 keys, although the
            // column's lMaxLen is 8.
            TX_AUDIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "TX_AUDIT",
                    siIdxId = 1,
                    szName = "TX_AUDIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // The only header here where lBufSize equals lRecSize; both are 10, the lEndPos of 8
            // plus 2.
            TX_AUDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "TX_AUDIT",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = TX_AUDIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TX_AUDIT_idx
            };
        }
    }
    /// <summary>
    /// Eight columns: a siType 2 User key followed by seven siType 96 fields of equal width, named
    /// for the days of the week.
    /// </summary>
    public class UACCESS
    {
        public List<stHdrOO4Ocol> UACCESS_col { get; set; }
        public List<stHdrOO4Oindex> UACCESS_idx { get; set; }
        public stHdrOO4Otbl UACCESS_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return UACCESS_tab;
        }
        
        public UACCESS()
        {
            // Each day field has lPrec 24 and so lMaxLen 25. With the two-position gap they start
            // 27 apart (10, 37, 64, 91, 118, 145, 172), and the last one ends at 197.
            UACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Sunday", siType = 96, lPrec = 24, lBegPos = 10, lEndPos = 35, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 3, szName = "Monday", siType = 96, lPrec = 24, lBegPos = 37, lEndPos = 62, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 4, szName = "Tuesday", siType = 96, lPrec = 24, lBegPos = 64, lEndPos = 89, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 5, szName = "Wednesday", siType = 96, lPrec = 24, lBegPos = 91, lEndPos = 116, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 6, szName = "Thursday", siType = 96, lPrec = 24, lBegPos = 118, lEndPos = 143, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 7, szName = "Friday", siType = 96, lPrec = 24, lBegPos = 145, lEndPos = 170, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 8, szName = "Saturday", siType = 96, lPrec = 24, lBegPos = 172, lEndPos = 197, lMaxLen = 25 }
            };

            // Unique primary index on User alone, one field with lKeyLen 10.
            UACCESS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "UACCESS",
                    siIdxId = 1,
                    szName = "UACCESS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 199 is 197 + 2; lBufSize is 206.
            UACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "UACCESS",
                siNumCol = 8,
                lRecSize = 199,
                lBufSize = 206,
                pColumn = UACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UACCESS_idx
            };
        }
    }
    /// <summary>
    /// Six-column table with a primary key and a second, composite, non-unique index.
    /// </summary>
    public class UAPPROVE
    {
        public List<stHdrOO4Ocol> UAPPROVE_col { get; set; }
        public List<stHdrOO4Oindex> UAPPROVE_idx { get; set; }
        public stHdrOO4Otbl UAPPROVE_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return UAPPROVE_tab;
        }
        
        public UAPPROVE()
        {
            // Discipline here has lPrec 6 and lMaxLen 7, not the 15 and 16 of the TXPTXH column
            // with the same name. Each class carries its own descriptors and shares none with the
            // others.
            UAPPROVE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "UApprove", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 39, lEndPos = 41, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 6, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 43, lEndPos = 50, lMaxLen = 7 }
            };

            // The second entry, UAPPROVE_USER, has siColIdxId {3, 2}, listing User before Type, so
            // the key field order follows the array rather than siColId order. Its siFldsInKey of
            // 2 and lKeyLen of 20 (2 × 10) agree with that array's length.
            UAPPROVE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "UAPPROVE",
                    siIdxId = 1,
                    szName = "UAPPROVE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "UAPPROVE",
                    siIdxId = 2,
                    szName = "UAPPROVE_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 3, 2 }
                }
            };

            // lRecSize 52 is PGroup's lEndPos of 50 plus 2; siNumIdx 2 counts both index entries.
            UAPPROVE_tab = new stHdrOO4Otbl
            {
                szTableName = "UAPPROVE",
                siNumCol = 6,
                lRecSize = 52,
                lBufSize = 70,
                pColumn = UAPPROVE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = UAPPROVE_idx
            };
        }
    }
    /// <summary>
    /// Four-column table whose primary key is the pair User and Book.
    /// </summary>
    public class UBOOK
    {
        public List<stHdrOO4Ocol> UBOOK_col { get; set; }
        public List<stHdrOO4Oindex> UBOOK_idx { get; set; }
        public stHdrOO4Otbl UBOOK_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return UBOOK_tab;
        }
        
        public UBOOK()
        {
            // All four columns are siType 2, eight positions each, starting at 0, 10, 20 and 30.
            UBOOK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Book", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AutoSelect", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            // Composite unique primary key on columns 1 and 2, so uniqueness applies to the pair;
            // lKeyLen is 20, or 10 per field.
            UBOOK_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "UBOOK",
                    siIdxId = 1,
                    szName = "UBOOK_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 40 is Access's lEndPos of 38 plus 2; lBufSize is 58.
            UBOOK_tab = new stHdrOO4Otbl
            {
                szTableName = "UBOOK",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = UBOOK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UBOOK_idx
            };
        }
    }
    /// <summary>
    /// Three-column table pairing User with Clinic, plus an IsDefault flag column.
    /// </summary>
    public class UCLINIC
    {
        public List<stHdrOO4Ocol> UCLINIC_col { get; set; }
        public List<stHdrOO4Oindex> UCLINIC_idx { get; set; }
        public stHdrOO4Otbl UCLINIC_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return UCLINIC_tab;
        }
        
        public UCLINIC()
        {
            // Same stride as UBOOK: siType 2 columns at 0, 10 and 20, each eight positions long.
            UCLINIC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            // Unique primary key on User then Clinic, with lKeyLen 20. IsDefault is in no index.
            UCLINIC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "UCLINIC",
                    siIdxId = 1,
                    szName = "UCLINIC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 30 is IsDefault's lEndPos of 28 plus 2; lBufSize is 42, and siNumCol 3
            // matches the column list.
            UCLINIC_tab = new stHdrOO4Otbl
            {
                szTableName = "UCLINIC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = UCLINIC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UCLINIC_idx
            };
        }
    }
}
