/*
 * Holds fixed schema descriptions for seven tables. Each class builds three things in its
 * constructor: a list of column records, a list of index records, and a table record that points
 * at both lists. Callers construct a class and call GetTableDefn to get the table record. Nothing
 * is computed at run time; every position, size and count is a literal. Classes share no state, so
 * each instance carries its own lists. Related literals within a class must therefore be kept
 * consistent by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes LABORDH: 28 columns and three indexes, with the third index marked primary and
    /// unique.
    /// </summary>
    public class LABORDH
    {
        /// <summary>
        /// Column records in siColId order. Indexes refer to columns by these one-based siColId
        /// values, not by list position. The two happen to match here because ids run 1 to 28 with
        /// no gaps.
        /// </summary>
        public List<stHdrOO4Ocol> LABORDH_col { get; set; }
        /// <summary>
        /// Index records. siIdxId is one-based, while the table record's siPrimaryIdx counts list
        /// positions from zero.
        /// </summary>
        public List<stHdrOO4Oindex> LABORDH_idx { get; set; }
        /// <summary>
        /// Table record. Its siNumCol and siNumIdx are literals rather than list counts, so adding
        /// or removing an entry needs the matching count and lRecSize updated too.
        /// </summary>
        public stHdrOO4Otbl LABORDH_tab { get; set; }

        /// <summary>
        /// Returns whatever LABORDH_tab holds, normally the record set in the constructor. Because
        /// the property has a public setter, a caller that replaced or nulled it gets that value
        /// back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABORDH_tab;
        }

        /// <summary>
        /// The order of the three assignments matters: both lists before the table record that
        /// reads them.
        /// </summary>
        public LABORDH()
        {
            // Each column spans lBegPos to lEndPos, with lMaxLen equal to their difference. The
            // next column starts two positions after the previous end; for example, LabOrdH runs 0
            // to 8 and LabItemH starts at 10. For siType 96 columns, lMaxLen is one more than
            // lPrec; for example, Discipline has 6 and 7. CaseNo, siType 1, likewise has 10 and
            // 11.
            LABORDH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId= 1, szName= "LabOrdH", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 2, szName= "LabItemH", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 3, szName= "HisView", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 4, szName= "LabOrder", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 5, szName= "CaseNo", siType= 1, lPrec= 10, lBegPos= 40, lEndPos= 51, lMaxLen= 11},
            new stHdrOO4Ocol {siColId= 6, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 53, lEndPos= 61, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 7, szName= "LabProcedure", siType= 96, lPrec= 7, lBegPos= 63, lEndPos= 71, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 8, szName= "Discipline", siType= 96, lPrec= 6, lBegPos= 73, lEndPos= 80, lMaxLen= 7},
            new stHdrOO4Ocol {siColId= 9, szName= "Date", siType= 12, lPrec= 1, lBegPos= 82, lEndPos= 90, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 10, szName= "RemakeStudent", siType= 2, lPrec= 5, lBegPos= 92, lEndPos= 100, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 11, szName= "RemakeStaff", siType= 2, lPrec= 5, lBegPos= 102, lEndPos= 110, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 12, szName= "RemakeLabOrder", siType= 2, lPrec= 10, lBegPos= 112, lEndPos= 120, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 13, szName= "WaiveCharges", siType= 2, lPrec= 5, lBegPos= 122, lEndPos= 130, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 14, szName= "LabOut", siType= 2, lPrec= 5, lBegPos= 132, lEndPos= 140, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 15, szName= "LabCode", siType= 96, lPrec= 6, lBegPos= 142, lEndPos= 149, lMaxLen= 7},
            new stHdrOO4Ocol {siColId= 16, szName= "DateOut", siType= 12, lPrec= 1, lBegPos= 151, lEndPos= 159, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 17, szName= "TimeOut", siType= 2, lPrec= 10, lBegPos= 161, lEndPos= 169, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 18, szName= "User", siType= 2, lPrec= 10, lBegPos= 171, lEndPos= 179, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 19, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 181, lEndPos= 189, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 20, szName= "CurrentItem", siType= 2, lPrec= 5, lBegPos= 191, lEndPos= 199, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 21, szName= "Status", siType= 2, lPrec= 5, lBegPos= 201, lEndPos= 209, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 22, szName= "CompletionDate", siType= 12, lPrec= 1, lBegPos= 211, lEndPos= 219, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 23, szName= "TotalCost", siType= 2, lPrec= 0, lBegPos= 221, lEndPos= 229, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 24, szName= "TotalCharge", siType= 2, lPrec= 0, lBegPos= 231, lEndPos= 239, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 25, szName= "IsOrtho", siType= 2, lPrec= 5, lBegPos= 241, lEndPos= 249, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 26, szName= "OrigRecNo", siType= 2, lPrec= 10, lBegPos= 251, lEndPos= 259, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 27, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 261, lEndPos= 269, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 28, szName= "IseLab", siType= 2, lPrec= 5, lBegPos= 271, lEndPos= 279, lMaxLen= 8}
        };

            // siColIdxId lists the siColId values of the key columns; for example, LABORDH_AUDIT
            // uses 27, the Audit column. In every index shown, lKeyLen is 10 per key field, so one
            // field gives 10.
            LABORDH_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {szTableName= "LABORDH", siIdxId= 1, szName= "LABORDH_AUDIT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 27 } },
            new stHdrOO4Oindex {szTableName= "LABORDH", siIdxId= 2, szName= "LABORDH_LABORDER", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 4 } },
            new stHdrOO4Oindex {szTableName= "LABORDH", siIdxId= 3, szName= "LABORDH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 } }
        };

            // Built after both lists because the initializer reads LABORDH_col and LABORDH_idx;
            // built earlier, pColumn and pIndex would receive null. lRecSize is the last column's
            // lEndPos plus two: 279 + 2 = 281. siPrimaryIdx 2 is the zero-based position of
            // LABORDH_PRIMARY, whose siIdxId is 3.
            LABORDH_tab = new stHdrOO4Otbl
            {
                szTableName = "LABORDH",
                siNumCol = 28,
                lRecSize = 281L,
                lBufSize = 426L,
                pColumn = LABORDH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABORDH_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes LABOTRX: four columns and a primary key made of two columns, LabOrder and
    /// OrigRecNo.
    /// </summary>
    public class LABOTRX
    {
        public List<stHdrOO4Ocol> LABOTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRX_idx { get; set; }
        public stHdrOO4Otbl LABOTRX_tab { get; set; }

        /// <summary>
        /// Returns the current LABOTRX_tab, which may differ from the constructor's value if a
        /// caller set the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRX_tab;
        }

        public LABOTRX()
        {
            // Four columns at 0, 10, 20 and 30, each eight positions long, following the
            // two-position gap pattern.
            LABOTRX_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId= 1, szName= "LabOrder", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 2, szName= "OrigRecNo", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 3, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 4, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8}
        };

            // The primary index has two key fields, columns 1 and 2, so siFldsInKey is 2 and
            // lKeyLen is 20. LABOTRX_ORIGRECNO comes first in the list, which is why siPrimaryIdx
            // below is 1.
            LABOTRX_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {szTableName= "LABOTRX", siIdxId= 1, szName= "LABOTRX_ORIGRECNO", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 2 } },
            new stHdrOO4Oindex {szTableName= "LABOTRX", siIdxId= 2, szName= "LABOTRX_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[] { 1, 2 } }
        };

            // lRecSize 40 is Audit's lEndPos of 38 plus two.
            LABOTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "LABOTRX",
                siNumCol = 4,
                lRecSize = 40L,
                lBufSize = 58L,
                pColumn = LABOTRX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABOTRX_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes LABOTRXH: five columns and the same three-index shape as LABORDH, namely Audit,
    /// LabOrder, then a single-column primary.
    /// </summary>
    public class LABOTRXH
    {
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRXH_idx { get; set; }
        public stHdrOO4Otbl LABOTRXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        }

        public LABOTRXH()
        {
            // Matches LABOTRX's columns with LabOTrxH prepended at 0 to 8. Every later column
            // therefore starts ten positions further on; for example, LabOrder moves from 0 to 10.
            LABOTRXH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId= 1, szName= "LabOTrxH", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 2, szName= "LabOrder", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 3, szName= "OrigRecNo", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 4, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 30, lEndPos= 38, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 5, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 40, lEndPos= 48, lMaxLen= 8}
        };

            // Key columns are given as siColId values: 5 is Audit, 2 is LabOrder and 1 is
            // LabOTrxH.
            LABOTRXH_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {szTableName= "LABOTRXH", siIdxId= 1, szName= "LABOTRXH_AUDIT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 5 } },
            new stHdrOO4Oindex {szTableName= "LABOTRXH", siIdxId= 2, szName= "LABOTRXH_LABORDER", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 2 } },
            new stHdrOO4Oindex {szTableName= "LABOTRXH", siIdxId= 3, szName= "LABOTRXH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 } }
        };

            // lRecSize 50 is Audit's lEndPos of 48 plus two. siPrimaryIdx 2 points at the third
            // list entry.
            LABOTRXH_tab = new stHdrOO4Otbl
            {
                szTableName = "LABOTRXH",
                siNumCol = 5,
                lRecSize = 50L,
                lBufSize = 74L,
                pColumn = LABOTRXH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABOTRXH_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes LABPTOUT: four columns, one of them the wide CONTENT field, and a single primary
    /// index.
    /// </summary>
    public class LABPTOUT
    {
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; }
        public List<stHdrOO4Oindex> LABPTOUT_idx { get; set; }
        public stHdrOO4Otbl LABPTOUT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }

        public LABPTOUT()
        {
            // CONTENT, siType 113, spans 20 to 504, giving 484 positions, which places Audit at
            // 506 to 514. Changing CONTENT's length shifts Audit's positions and lRecSize with it.
            LABPTOUT_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId= 1, szName= "LabPrintOut", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 2, szName= "LabOrder", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 3, szName= "CONTENT", siType= 113, lPrec= 1, lBegPos= 20, lEndPos= 504, lMaxLen= 484},
            new stHdrOO4Ocol {siColId= 4, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 506, lEndPos= 514, lMaxLen= 8}
        };

            // With one index, the primary entry sits at list position 0, matching siPrimaryIdx
            // below.
            LABPTOUT_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {szTableName= "LABPTOUT", siIdxId= 1, szName= "LABPTOUT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 } }
        };

            // lRecSize 516 is Audit's lEndPos of 514 plus two.
            LABPTOUT_tab = new stHdrOO4Otbl
            {
                szTableName = "LABPTOUT",
                siNumCol = 4,
                lRecSize = 516L,
                lBufSize = 530L,
                pColumn = LABPTOUT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABPTOUT_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes LABSITEM: six columns with one text column, Description, and two indexes.
    /// </summary>
    public class LABSITEM
    {
        public List<stHdrOO4Ocol> LABSITEM_col { get; set; }
        public List<stHdrOO4Oindex> LABSITEM_idx { get; set; }
        public stHdrOO4Otbl LABSITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITEM_tab;
        }

        public LABSITEM()
        {
            // Description, siType 96 with lPrec 30, takes 31 positions from 30 to 61. This is why
            // Deleted starts at 63 instead of following the eight-wide rhythm.
            LABSITEM_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId= 1, szName= "LabSItem", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 2, szName= "LabOrder", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 3, szName= "Item", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 4, szName= "Description", siType= 96, lPrec= 30, lBegPos= 30, lEndPos= 61, lMaxLen= 31},
            new stHdrOO4Ocol {siColId= 5, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 63, lEndPos= 71, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 6, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 73, lEndPos= 81, lMaxLen= 8}
        };

            // LABSITEM_LABORDER keys LabOrder and Item, whose lPrec values are 10 and 5. Its
            // lKeyLen is still 20, which follows the 10-per-field pattern rather than the sum of
            // precisions.
            LABSITEM_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {szTableName= "LABSITEM", siIdxId= 1, szName= "LABSITEM_LABORDER", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[] { 2, 3 } },
            new stHdrOO4Oindex {szTableName= "LABSITEM", siIdxId= 2, szName= "LABSITEM_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 } }
        };

            // lRecSize 83 is Audit's lEndPos of 81 plus two. siPrimaryIdx 1 selects
            // LABSITEM_PRIMARY, the second entry.
            LABSITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "LABSITEM",
                siNumCol = 6,
                lRecSize = 83L,
                lBufSize = 106L,
                pColumn = LABSITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABSITEM_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes LABSITH: seven columns and three indexes, with the primary last.
    /// </summary>
    public class LABSITH
    {
        public List<stHdrOO4Ocol> LABSITH_col { get; set; }
        public List<stHdrOO4Oindex> LABSITH_idx { get; set; }
        public stHdrOO4Otbl LABSITH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITH_tab;
        }

        public LABSITH()
        {
            // Matches LABSITEM's columns with LabSItH prepended at 0 to 8, which shifts each later
            // column by ten. For example, Description moves from 30 to 61 to 40 to 71.
            LABSITH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId= 1, szName= "LabSItH", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 2, szName= "LabSItem", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 3, szName= "LabOrder", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 4, szName= "Item", siType= 2, lPrec= 5, lBegPos= 30, lEndPos= 38, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 5, szName= "Description", siType= 96, lPrec= 30, lBegPos= 40, lEndPos= 71, lMaxLen= 31},
            new stHdrOO4Ocol {siColId= 6, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 73, lEndPos= 81, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 7, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 83, lEndPos= 91, lMaxLen= 8}
        };

            // Key columns by siColId: 7 is Audit, 3 is LabOrder and 1 is LabSItH. Note that
            // LabOrder is column 3 here but column 2 in LABSITEM.
            LABSITH_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {szTableName= "LABSITH", siIdxId= 1, szName= "LABSITH_AUDIT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 7 } },
            new stHdrOO4Oindex {szTableName= "LABSITH", siIdxId= 2, szName= "LABSITH_LABORDER", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 3 } },
            new stHdrOO4Oindex {szTableName= "LABSITH", siIdxId= 3, szName= "LABSITH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 } }
        };

            // lRecSize 93 is Audit's lEndPos of 91 plus two. siPrimaryIdx 2 is the third entry.
            LABSITH_tab = new stHdrOO4Otbl
            {
                szTableName = "LABSITH",
                siNumCol = 7,
                lRecSize = 93L,
                lBufSize = 122L,
                pColumn = LABSITH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABSITH_idx
            };
        }
    }
}
namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes LABTTRX: four columns and one composite primary index.
    /// </summary>
    public class LABTTRX
    {
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABTTRX_idx { get; set; }
        public stHdrOO4Otbl LABTTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        }

        public LABTTRX()
        {
            // PtCaseId comes after Audit, at 30 to 38, and is the last column, so it sets
            // lRecSize.
            LABTTRX_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId= 1, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 2, szName= "OrigRecNo", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 3, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new stHdrOO4Ocol {siColId= 4, szName= "PtCaseId", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8}
        };

            // The sole index is a composite primary over Patient and OrigRecNo, columns 1 and 2,
            // so lKeyLen is 20. PtCaseId is in no index.
            LABTTRX_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {szTableName= "LABTTRX", siIdxId= 1, szName= "LABTTRX_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[] { 1, 2 } }
        };

            // lRecSize 40 is PtCaseId's lEndPos of 38 plus two. With a single index, siPrimaryIdx
            // is 0.
            LABTTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "LABTTRX",
                siNumCol = 4,
                lRecSize = 40L,
                lBufSize = 58L,
                pColumn = LABTTRX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABTTRX_idx
            };
        }
    }
}
