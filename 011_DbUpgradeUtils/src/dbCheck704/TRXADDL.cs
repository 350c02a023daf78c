/*
 * Builds a fixed, literal-only description of the TRXADDL table in the constructor. It makes 32
 * column descriptors, each giving a column's id, name, type code, precision and byte range. It
 * adds one unique primary index over the first three columns, and a table descriptor that points
 * at both lists and carries the record and buffer sizes. Nothing here reads or writes a database.
 * The lists are assigned first because the table descriptor reads them from the properties when it
 * is built, and GetTableDefn hands that descriptor back, so a caller gets a filled definition as
 * soon as the object exists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Every instance creates its own new lists and descriptor objects, so one instance's
    /// definition can be edited through the public setters without touching another's.
    /// </summary>
    public class TRXADDL
    {
        /// <summary>
        /// Column descriptors kept in siColId order from 1 to 32. The index's siColIdxId entries
        /// name columns by these ids, and the table descriptor's siNumCol repeats the count, so
        /// adding or removing a column means renumbering ids and updating both.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TRXADDL_col { get; set; }
        /// <summary>
        /// Holds just the primary index; its zero-based position in this list, 0, is the value
        /// stored as siPrimaryIdx in the table descriptor.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TRXADDL_idx { get; set; }
        /// <summary>
        /// Null until the end of the constructor; because the setter is public it can be replaced
        /// afterwards, which changes what GetTableDefn returns.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TRXADDL_tab { get; set; }
        /// <summary>
        /// Returns the current TRXADDL_tab value without rebuilding it, so it reflects any later
        /// assignment to the property rather than always the constructor's descriptor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TRXADDL_tab;
        }
        /// <summary>
        /// The three assignments run in a fixed order: columns, indexes, then the table descriptor.
        /// The descriptor's pColumn and pIndex take whatever the two properties hold at that
        /// moment, so building it first would leave both null.
        /// </summary>
        public TRXADDL()
        {
            // Each column covers bytes lBegPos to lEndPos, lMaxLen equals their difference, and
            // the next column starts two bytes after lEndPos. Type spans 0 to 8 and Id starts at
            // 10; DiagnosticCode spans 188 to 195 (7 bytes) and InstitutionCode starts at 197.
            // Widening, narrowing or inserting a column therefore shifts every later lBegPos and
            // lEndPos by the same amount if that spacing is kept.
            TRXADDL_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Widths track siType in this table: every siType 2 and siType 12 column is 8
                    // bytes whatever its lPrec (0, 1, 5 or 10). Columns of siType 1 and siType 96
                    // are one byte longer than lPrec, for example ProcType with lPrec 5 and
                    // lMaxLen 6, and ReferralReason with lPrec 2 and lMaxLen 3.
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IsProsthetics",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IsInitialPlacement",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "InitialPlacementDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "IsOrthodontics",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "IsOrthoReplacement",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "OrthoReplacementDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "OrthoTotalMonths",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "OrthoMonthsLeft",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ProstheticArch",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "PriorProsthMaterial",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ProcType",
                    siType = 1,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 136,
                    lMaxLen = 6,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "MtlFwdEmail",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "MtlFwdCorrespond",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "MtlFwdModels",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "MtlFwdXrays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 168,
                    lEndPos = 176,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "MtlFwdImages",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 178,
                    lEndPos = 186,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "DiagnosticCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 188,
                    lEndPos = 195,
                    lMaxLen = 7,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "InstitutionCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 197,
                    lEndPos = 204,
                    lMaxLen = 7,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Referral",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 206,
                    lEndPos = 214,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "ReferralCDANo",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 216,
                    lEndPos = 227,
                    lMaxLen = 11,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "ReferralReason",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 229,
                    lEndPos = 232,
                    lMaxLen = 3,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "OrthoStartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 234,
                    lEndPos = 242,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "OrthoFirstFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 244,
                    lEndPos = 252,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "OrthoDiagFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 254,
                    lEndPos = 262,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "OrthoInitPmt",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 264,
                    lEndPos = 272,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "OrthoPmtMode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 274,
                    lEndPos = 282,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "OrthoDuration",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 284,
                    lEndPos = 292,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "OrthoNumPmts",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 294,
                    lEndPos = 302,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "OrthoPmtAmt",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 304,
                    lEndPos = 312,
                    lMaxLen = 8,
                }
            };
            // The single index is both primary and unique and keys on siColId 1, 2 and 3 (Type,
            // Id, Treatment) in that order; siFldsInKey 3 repeats the length of siColIdxId.
            TRXADDL_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // siIdxId counts from 1, whereas siPrimaryIdx counts list positions from 0, so
                    // this index is siIdxId 1 but siPrimaryIdx 0. lKeyLen 30 works out to 10 per
                    // key field, which matches each key column's 8-byte width plus the 2-byte gap
                    // that follows it.
                    szTableName = "TRXADDL",
                    siIdxId = 1,
                    szName = "TRXADDL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] {1, 2, 3},
                }
            };
            // lRecSize 314 is the last column's lEndPos, 312, plus the same 2-byte gap used
            // between columns. siNumCol 32 and siNumIdx 1 repeat the lengths of the two lists as
            // literals rather than reading them, so these values change along with the lists.
            // lBufSize 482 is a separate literal that does not follow from the column ranges.
            TRXADDL_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TRXADDL",
                siNumCol = 32,
                lRecSize = 314,
                lBufSize = 482,
                pColumn = TRXADDL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TRXADDL_idx
            };
            return;
        }

    }
}
