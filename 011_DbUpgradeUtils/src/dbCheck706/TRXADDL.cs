/*
 * Describes the layout of the TRXADDL table as plain data: an ordered list of 33 column
 * descriptors, a one-entry index list, and a table descriptor that ties them together. Field
 * initializers fill the two lists, and the constructor then builds TRXADDL_tab around those same
 * list objects. As a result, the descriptor and the TRXADDL_col and TRXADDL_idx properties expose
 * one shared set of entries. GetTableDefn returns the descriptor built at construction. Nothing in
 * the class reads or checks the numbers, so any edit must keep counts, offsets and sizes
 * consistent by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    //-------------------------------------------------
    //Class metadata for the TRXADDL table
    //-------------------------------------------------
    public class TRXADDL
    {
        //Column getters
        public List<dbCheckShared.stHdrOO4Ocol> TRXADDL_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
        {
            new dbCheckShared.stHdrOO4Ocol
            {
                // Each column occupies the byte range lBegPos to lEndPos of a record, and in every
                // entry lMaxLen equals lEndPos minus lBegPos. The next column starts two bytes
                // after the previous one ends: Type spans 0 to 8 (length 8) and Id begins at 10.
                // ProcType spans 130 to 136 (length 6), so MtlFwdEmail starts at 138.
                // ReferralCDANo spans 216 to 227 (length 11), so ReferralReason starts at 229.
                // Changing one length shifts every later offset and the table's lRecSize. siColId
                // runs 1 to 33 in list order, and index entries refer to these IDs.
                siColId =  1,
                szName = "Type",
                siType =  2,
                lPrec =  5,
                lBegPos =  0,
                lEndPos =  8,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  2,
                szName = "Id",
                siType =  2,
                lPrec =  10,
                lBegPos =  10,
                lEndPos =  18,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  3,
                szName = "Treatment",
                siType =  2,
                lPrec =  5,
                lBegPos =  20,
                lEndPos =  28,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  4,
                szName = "IsProsthetics",
                siType =  2,
                lPrec =  5,
                lBegPos =  30,
                lEndPos =  38,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  5,
                szName = "IsInitialPlacement",
                siType =  2,
                lPrec =  5,
                lBegPos =  40,
                lEndPos =  48,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  6,
                szName = "InitialPlacementDate",
                siType = 12,
                lPrec =  1,
                lBegPos =  50,
                lEndPos =  58,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  7,
                szName = "IsOrthodontics",
                siType =  2,
                lPrec =  5,
                lBegPos =  60,
                lEndPos =  68,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  8,
                szName = "IsOrthoReplacement",
                siType =  2,
                lPrec =  5,
                lBegPos =  70,
                lEndPos =  78,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  9,
                szName = "OrthoReplacementDate",
                siType = 12,
                lPrec =  1,
                lBegPos =  80,
                lEndPos =  88,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 10,
                szName = "OrthoTotalMonths",
                siType =  2,
                lPrec =  5,
                lBegPos =  90,
                lEndPos =  98,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 11,
                szName = "OrthoMonthsLeft",
                siType =  2,
                lPrec =  5,
                lBegPos = 100,
                lEndPos = 108,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 12,
                szName = "ProstheticArch",
                siType =  2,
                lPrec =  5,
                lBegPos = 110,
                lEndPos = 118,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 13,
                szName = "PriorProsthMaterial",
                siType =  2,
                lPrec =  5,
                lBegPos = 120,
                lEndPos = 128,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 14,
                szName = "ProcType",
                siType =  1,
                lPrec =  5,
                lBegPos = 130,
                lEndPos = 136,
                lMaxLen =  6
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 15,
                szName = "MtlFwdEmail",
                siType =  2,
                lPrec =  5,
                lBegPos = 138,
                lEndPos = 146,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 16,
                szName = "MtlFwdCorrespond",
                siType =  2,
                lPrec =  5,
                lBegPos = 148,
                lEndPos = 156,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 17,
                szName = "MtlFwdModels",
                siType =  2,
                lPrec =  5,
                lBegPos = 158,
                lEndPos = 166,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 18,
                szName = "MtlFwdXrays",
                siType =  2,
                lPrec =  5,
                lBegPos = 168,
                lEndPos = 176,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 19,
                szName = "MtlFwdImages",
                siType =  2,
                lPrec =  5,
                lBegPos = 178,
                lEndPos = 186,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 20,
                szName = "DiagnosticCode",
                siType = 96,
                lPrec =  6,
                lBegPos = 188,
                lEndPos = 195,
                lMaxLen =  7
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 21,
                szName = "InstitutionCode",
                siType = 96,
                lPrec =  6,
                lBegPos = 197,
                lEndPos = 204,
                lMaxLen =  7
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 22,
                szName = "Referral",
                siType =  2,
                lPrec = 10,
                lBegPos = 206,
                lEndPos = 214,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 23,
                szName = "ReferralCDANo",
                siType =  1,
                lPrec = 10,
                lBegPos = 216,
                lEndPos = 227,
                lMaxLen = 11
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 24,
                szName = "ReferralReason",
                siType = 96,
                lPrec =  2,
                lBegPos = 229,
                lEndPos = 232,
                lMaxLen =  3
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 25,
                szName = "OrthoStartDate",
                siType = 12,
                lPrec =  1,
                lBegPos = 234,
                lEndPos = 242,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 26,
                szName = "OrthoFirstFee",
                siType =  2,
                lPrec =  0,
                lBegPos = 244,
                lEndPos = 252,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 27,
                szName = "OrthoDiagFee",
                siType =  2,
                lPrec =  0,
                lBegPos = 254,
                lEndPos = 262,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 28,
                szName = "OrthoInitPmt",
                siType =  2,
                lPrec =  0,
                lBegPos = 264,
                lEndPos = 272,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 29,
                szName = "OrthoPmtMode",
                siType =  2,
                lPrec =  5,
                lBegPos = 274,
                lEndPos = 282,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 30,
                szName = "OrthoDuration",
                siType =  2,
                lPrec =  5,
                lBegPos = 284,
                lEndPos = 292,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 31,
                szName = "OrthoNumPmts",
                siType =  2,
                lPrec =  5,
                lBegPos = 294,
                lEndPos = 302,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 32,
                szName = "OrthoPmtAmt",
                siType =  2,
                lPrec =  0,
                lBegPos = 304,
                lEndPos = 312,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId = 33,
                szName = "ChartLnk",
                siType =  2,
                lPrec = 10,
                lBegPos = 314,
                lEndPos = 322,
                lMaxLen =  8
            }
        };

        //Primary index metadata
        public List<dbCheckShared.stHdrOO4Oindex> TRXADDL_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex
            {
                // The single index is both primary and unique. Its siColIdxId {1, 2, 3} holds
                // siColId values rather than list positions, so it names Type, Id and Treatment.
                // siFldsInKey matches the array length of 3. lKeyLen is 30, which is ten per key
                // column: the step between successive lBegPos values, not the columns' lMaxLen of
                // 8.
                szTableName = "TRXADDL",
                siIdxId = 1,
                szName = "TRXADDL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[]{1, 2, 3}
            }
        };

        //Table-level metadata
        public dbCheckShared.stHdrOO4Otbl TRXADDL_tab { get; set; }

        /// <summary>
        /// Field initializers for TRXADDL_col and TRXADDL_idx run before this body, so both lists
        /// are already populated when the table descriptor captures them. The initializers are
        /// per-instance, so every new TRXADDL gets its own lists.
        /// </summary>
        public TRXADDL()
        {
            // siNumCol (33) and siNumIdx (1) repeat the lengths of the two lists rather than being
            // computed from them, so adding or removing an entry needs a matching edit here.
            // lRecSize 324 is the last column's lEndPos of 322 plus the same two-byte gap used
            // between columns. siPrimaryIdx 0 is the zero-based position of TRXADDL_PRIMARY in the
            // index list. pColumn and pIndex refer to the property lists, so later changes to
            // their contents show through the descriptor, but assigning a new list to a property
            // does not.
            TRXADDL_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TRXADDL",
                siNumCol = 33,
                lRecSize = 324,
                lBufSize = 498,
                pColumn = TRXADDL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TRXADDL_idx
            };
        }

        //Method to retrieve the table definition
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor built in the constructor without rebuilding it, so repeated
            // calls on one instance see the same column and index lists.
            return TRXADDL_tab;
        }
    }
}
