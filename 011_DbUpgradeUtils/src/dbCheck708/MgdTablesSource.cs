/*
 * Each class here describes one table's schema as fixed data: a column list, an index list and a
 * table record that ties them together with counts and sizes. Columns carry a 1-based siColId plus
 * a byte range (lBegPos to lEndPos) within a record, and indexes name their key columns by those
 * ids. Each constructor builds the columns first, then the indexes, then the table record that
 * references both lists, and GetTableDefn hands back that record. No state is shared between
 * classes, since every instance builds its own lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    // ----------------------------------------------------------------
    // INVORDIT.STR
    // ----------------------------------------------------------------
    public class INVORDIT
    {
        /// <summary>
        /// Columns in siColId order from 1 to 18, laid out back to back. Each lEndPos equals
        /// lBegPos + lMaxLen, and the next column begins two bytes after the previous lEndPos.
        /// </summary>
        public List<stHdrOO4Ocol> INVORDIT_col { get; set; }
        /// <summary>
        /// Indexes whose siColIdxId entries are siColId values from INVORDIT_col, not zero-based
        /// list positions.
        /// </summary>
        public List<stHdrOO4Oindex> INVORDIT_idx { get; set; }
        /// <summary>
        /// Holds references to the same two list objects as the properties above. Assigning a new
        /// list to either property later does not change pColumn or pIndex here.
        /// </summary>
        public stHdrOO4Otbl INVORDIT_tab { get; set; }

        /// <summary>
        /// Returns the record built by the constructor. It is null only if INVORDIT_tab has been
        /// set to null since then.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVORDIT_tab;
        }

        /// <summary>
        /// The table record must be built last, because it copies the current INVORDIT_col and
        /// INVORDIT_idx references; built earlier, pColumn and pIndex would be null.
        /// </summary>
        public INVORDIT()
        {
            INVORDIT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Worked layout: InvOrdIt spans 0 to 8 (lMaxLen 8), so InvOrder starts at 8 +
                    // 2 = 10. Columns with siType 2 all have lMaxLen 8 whatever their lPrec (10, 5
                    // or 0), while siType 1 columns such as Unit have lMaxLen = lPrec + 1, e.g. 10
                    // gives 11.
                    siColId = 1, szName = "InvOrdIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 2, szName = "InvOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 4, szName = "Product", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 5, szName = "Quantity", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 50, lEndPos = 61, lMaxLen = 11},
                new stHdrOO4Ocol {
                    siColId = 7, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 8, szName = "NeedBy", siType = 12, lPrec = 1, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 9, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 83, lEndPos = 4084, lMaxLen = 4001},
                new stHdrOO4Ocol {
                    siColId = 10, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4086, lEndPos = 4094, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 11, szName = "PickList", siType = 2, lPrec = 10, lBegPos = 4096, lEndPos = 4104, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 12, szName = "PickUser", siType = 2, lPrec = 10, lBegPos = 4106, lEndPos = 4114, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 13, szName = "PickDate", siType = 12, lPrec = 1, lBegPos = 4116, lEndPos = 4124, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 14, szName = "QtyFilled", siType = 2, lPrec = 5, lBegPos = 4126, lEndPos = 4134, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 15, szName = "WasBackOrdered", siType = 2, lPrec = 5, lBegPos = 4136, lEndPos = 4144, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 16, szName = "Stocked", siType = 2, lPrec = 5, lBegPos = 4146, lEndPos = 4154, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 17, szName = "StockedFrom", siType = 2, lPrec = 5, lBegPos = 4156, lEndPos = 4164, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 18, szName = "Description", siType = 1, lPrec = 50, lBegPos = 4166, lEndPos = 4217, lMaxLen = 51},
            };

            // The order of Add calls matters, because siPrimaryIdx in the table record is the
            // zero-based position of the primary index in this list.
            var idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: InvOrder has lMaxLen 8, so 8
            // + 2 = 10.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "INVORDIT", siIdxId = 1, szName = "INVORDIT_INVORDERKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 } });
            // This primary index is the second entry added, which is why the table record sets
            // siPrimaryIdx to 1 rather than to its siIdxId of 2.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "INVORDIT", siIdxId = 2, szName = "INVORDIT_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 } });
            // A two-column key on Status and PickList (ids 10 and 11), each lMaxLen 8, gives
            // lKeyLen (8 + 2) * 2 = 20. siFldsInKey matches the array length of 2.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "INVORDIT", siIdxId = 3, szName = "INVORDIT_STATUSKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                siColIdxId = new short[] { 10, 11 } });
            INVORDIT_idx = idx;

            // siNumCol 18 and siNumIdx 3 equal the list counts. lRecSize 4219 is the last column's
            // lEndPos 4217 plus 2. Adding or widening a column means updating both siNumCol and
            // lRecSize.
            INVORDIT_tab = new stHdrOO4Otbl {
                szTableName = "INVORDIT", siNumCol = 18, lRecSize = 4219, lBufSize = 4306,
                pColumn = INVORDIT_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = INVORDIT_idx };
        }
    }

    // ----------------------------------------------------------------
    // INVOTYPE.STR
    // ----------------------------------------------------------------
    public class INVOTYPE
    {
        public List<stHdrOO4Ocol> INVOTYPE_col { get; set; }
        public List<stHdrOO4Oindex> INVOTYPE_idx { get; set; }
        public stHdrOO4Otbl INVOTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVOTYPE_tab;
        }

        public INVOTYPE()
        {
            // Follows the same back-to-back layout, ending with Inactive at 796 to 804.
            INVOTYPE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // siType 96 columns here have lMaxLen = lPrec + 1 (6 gives 7), the same rule
                    // as the siType 1 columns such as Description (30 gives 31).
                    siColId = 1, szName = "InvOType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {
                    siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol {
                    siColId = 3, szName = "IsExternal", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 4, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 52, lEndPos = 308, lMaxLen = 256},
                new stHdrOO4Ocol {
                    siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 310, lEndPos = 794, lMaxLen = 484},
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 796, lEndPos = 804, lMaxLen = 8},
            };

            var idx = new List<stHdrOO4Oindex>();
            // The key is InvOType alone, with lMaxLen 7, so lKeyLen is 7 + 2 = 9.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "INVOTYPE", siIdxId = 1, szName = "INVOTYPE_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
                siColIdxId = new short[] { 1 } });
            // This index lists no key columns. siFldsInKey 0 and lKeyLen 0 are consistent with the
            // empty siColIdxId array.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "INVOTYPE", siIdxId = 2, szName = "SYS_IL0000035196C00005$$",
                siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0,
                siColIdxId = new short[] { } });
            INVOTYPE_idx = idx;

            // The primary index is the first entry in INVOTYPE_idx, so siPrimaryIdx is 0. lRecSize
            // 806 is CONTENT-free arithmetic on the last column: Inactive's lEndPos 804 plus 2.
            INVOTYPE_tab = new stHdrOO4Otbl {
                szTableName = "INVOTYPE", siNumCol = 6, lRecSize = 806, lBufSize = 818,
                pColumn = INVOTYPE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = INVOTYPE_idx };
        }
    }

    // ----------------------------------------------------------------
    // INVREC.STR
    // ----------------------------------------------------------------
    public class INVREC
    {
        public List<stHdrOO4Ocol> INVREC_col { get; set; }
        public List<stHdrOO4Oindex> INVREC_idx { get; set; }
        public stHdrOO4Otbl INVREC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVREC_tab;
        }

        public INVREC()
        {
            // Mixes siType 2, 96, 12 and 1 columns in one record. siType 12 columns such as Date
            // keep lMaxLen 8 with lPrec 1.
            INVREC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // InvRec ends at 8, so InvLoc begins at 10 and, with lMaxLen 7, ends at 17;
                    // Date then starts at 19.
                    siColId = 1, szName = "InvRec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 2, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
                new stHdrOO4Ocol {
                    siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 4, szName = "PONumber", siType = 1, lPrec = 10, lBegPos = 29, lEndPos = 40, lMaxLen = 11},
                new stHdrOO4Ocol {
                    siColId = 5, szName = "PODate", siType = 12, lPrec = 1, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
            };

            var idx = new List<stHdrOO4Oindex>();
            // There is a single index on InvRec (lMaxLen 8), giving lKeyLen 8 + 2 = 10.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "INVREC", siIdxId = 1, szName = "INVREC_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 } });
            INVREC_idx = idx;

            // siPrimaryIdx 0 points at the only index. lRecSize 72 is Audit's lEndPos 70 plus 2.
            INVREC_tab = new stHdrOO4Otbl {
                szTableName = "INVREC", siNumCol = 7, lRecSize = 72, lBufSize = 98,
                pColumn = INVREC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVREC_idx };
        }
    }

    // ----------------------------------------------------------------
    // IPROCMAP.STR
    // ----------------------------------------------------------------
    public class IPROCMAP
    {
        public List<stHdrOO4Ocol> IPROCMAP_col { get; set; }
        public List<stHdrOO4Oindex> IPROCMAP_idx { get; set; }
        public stHdrOO4Otbl IPROCMAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IPROCMAP_tab;
        }

        public IPROCMAP()
        {
            // There are three siType 96 columns. Company has lPrec 6 (lMaxLen 7); the two ProcMap
            // columns have lPrec 7 (lMaxLen 8).
            IPROCMAP_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {
                    siColId = 2, szName = "ProcMapFrom", siType = 96, lPrec = 7, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 3, szName = "ProcMapTo", siType = 96, lPrec = 7, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
            };

            var idx = new List<stHdrOO4Oindex>();
            // Key columns need not be adjacent or follow siColId order beyond what is listed. Here
            // Company and ProcMapTo give lKeyLen (7 + 2) + (8 + 2) = 19.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "IPROCMAP", siIdxId = 1, szName = "IPROCMAP_MAPTOKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19,
                siColIdxId = new short[] { 1, 3 } });
            // This index has the same key length as the one above, because ProcMapFrom and
            // ProcMapTo both have lMaxLen 8: (7 + 2) + (8 + 2) = 19.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "IPROCMAP", siIdxId = 2, szName = "IPROCMAP_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 } });
            IPROCMAP_idx = idx;

            // The primary key is the second entry, hence siPrimaryIdx 1. lRecSize 29 is
            // ProcMapTo's lEndPos 27 plus 2.
            IPROCMAP_tab = new stHdrOO4Otbl {
                szTableName = "IPROCMAP", siNumCol = 3, lRecSize = 29, lBufSize = 34,
                pColumn = IPROCMAP_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = IPROCMAP_idx };
        }
    }

    // ----------------------------------------------------------------
    // IPTFORM.STR
    // ----------------------------------------------------------------
    public class IPTFORM
    {
        public List<stHdrOO4Ocol> IPTFORM_col { get; set; }
        public List<stHdrOO4Oindex> IPTFORM_idx { get; set; }
        public stHdrOO4Otbl IPTFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IPTFORM_tab;
        }

        public IPTFORM()
        {
            // Eight columns, mostly siType 2 with lMaxLen 8, plus the 7-byte FormCode at 20 to 27.
            // That column shifts the later offsets to odd values such as 29.
            IPTFORM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1, szName = "iPtForm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
                new stHdrOO4Ocol {
                    siColId = 4, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 5, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Access", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 7, szName = "Order", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 8, szName = "RequiresAttention", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8},
            };

            var idx = new List<stHdrOO4Oindex>();
            // The three non-unique single-column indexes come before the primary one. FormCode's
            // lKeyLen of 9 reflects its lMaxLen of 7.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "IPTFORM", siIdxId = 1, szName = "IPTFORM_FORMCODE",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9,
                siColIdxId = new short[] { 3 } });
            idx.Add(new stHdrOO4Oindex {
                szTableName = "IPTFORM", siIdxId = 2, szName = "IPTFORM_IUSER",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 5 } });
            idx.Add(new stHdrOO4Oindex {
                szTableName = "IPTFORM", siIdxId = 3, szName = "IPTFORM_PATIENT",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 } });
            // The primary index is the fourth entry, so the table record sets siPrimaryIdx to 3.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "IPTFORM", siIdxId = 4, szName = "IPTFORM_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 } });
            IPTFORM_idx = idx;

            // lRecSize 79 is RequiresAttention's lEndPos 77 plus 2. siNumIdx 4 matches the four
            // Add calls above.
            IPTFORM_tab = new stHdrOO4Otbl {
                szTableName = "IPTFORM", siNumCol = 8, lRecSize = 79, lBufSize = 114,
                pColumn = IPTFORM_col, siNumIdx = 4, siPrimaryIdx = 3, pIndex = IPTFORM_idx };
        }
    }

    // ----------------------------------------------------------------
    // ISECUREQ.STR
    // ----------------------------------------------------------------
    public class ISECUREQ
    {
        public List<stHdrOO4Ocol> ISECUREQ_col { get; set; }
        public List<stHdrOO4Oindex> ISECUREQ_idx { get; set; }
        public stHdrOO4Otbl ISECUREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISECUREQ_tab;
        }

        public ISECUREQ()
        {
            ISECUREQ_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // iSecureQ occupies 0 to 8. Description then runs from 10 to 91 with lMaxLen
                    // 81, which is lPrec 80 + 1.
                    siColId = 1, szName = "iSecureQ", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 2, szName = "Description", siType = 1, lPrec = 80, lBegPos = 10, lEndPos = 91, lMaxLen = 81},
            };

            var idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex {
                szTableName = "ISECUREQ", siIdxId = 1, szName = "ISECUREQ_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 } });
            // This unique index covers both columns, so lKeyLen (8 + 2) + (81 + 2) = 93, the same
            // value as lRecSize.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "ISECUREQ", siIdxId = 2, szName = "ISECUREQ_UK1",
                siPrimary = 0, siUnique = 1, siFldsInKey = 2, lKeyLen = 93,
                siColIdxId = new short[] { 1, 2 } });
            ISECUREQ_idx = idx;

            // siPrimaryIdx 0 selects ISECUREQ_PRIMARY, the first entry. lRecSize 93 is 91 + 2.
            ISECUREQ_tab = new stHdrOO4Otbl {
                szTableName = "ISECUREQ", siNumCol = 2, lRecSize = 93, lBufSize = 94,
                pColumn = ISECUREQ_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = ISECUREQ_idx };
        }
    }

    // ----------------------------------------------------------------
    // ISETTING.STR
    // ----------------------------------------------------------------
    public class ISETTING
    {
        public List<stHdrOO4Ocol> ISETTING_col { get; set; }
        public List<stHdrOO4Oindex> ISETTING_idx { get; set; }
        public stHdrOO4Otbl ISETTING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTING_tab;
        }

        public ISETTING()
        {
            // The two 4000-precision text columns dominate the record. Value spans 298 to 4299 and
            // Description spans 4301 to 8302, each with lMaxLen 4001.
            ISETTING_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // iSetting is siType 2 with lPrec 5 but still takes the fixed 8 bytes, like
                    // the other siType 2 columns.
                    siColId = 1, szName = "iSetting", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol {
                    siColId = 3, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 4, szName = "iSettingGrp", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 5, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8},
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 298, lEndPos = 4299, lMaxLen = 4001},
                new stHdrOO4Ocol {
                    siColId = 7, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 4301, lEndPos = 8302, lMaxLen = 4001},
            };

            var idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex {
                szTableName = "ISETTING", siIdxId = 1, szName = "ISETTING_KEY_IDX",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 0,
                siColIdxId = new short[] { 0 } });
            // The primary key on iSetting is the second entry added, so siPrimaryIdx in the table
            // record is 1. lKeyLen is 8 + 2 = 10.
            idx.Add(new stHdrOO4Oindex {
                szTableName = "ISETTING", siIdxId = 2, szName = "ISETTING_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 } });
            ISETTING_idx = idx;

            // lRecSize 8304 is Description's lEndPos 8302 plus 2. siNumCol 7 and siNumIdx 2 equal
            // the list counts built above.
            ISETTING_tab = new stHdrOO4Otbl {
                szTableName = "ISETTING", siNumCol = 7, lRecSize = 8304, lBufSize = 8322,
                pColumn = ISETTING_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = ISETTING_idx };
        }
    }
}
