/*
 * Holds a fixed in-memory description of the PROCEDUR table's layout: 65 columns with a type code,
 * precision and byte span inside a record, six indexes that name their key columns by column id,
 * and a table header that joins both. The constructor does all the work in a set order: it builds
 * the columns, then the indexes, then the header. It has to go in that order because the header
 * stores references to both lists and counts that must match them. GetTableDefn hands back that
 * header. Nothing is read or computed at run time; every number is a literal.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PROCEDUR
    {
        /// <summary>
        /// Entries run in siColId order from 1 to 65, and the indexes refer to columns by these
        /// ids. Each column's lEndPos is lBegPos plus lMaxLen. The next column begins 2 bytes after
        /// that end, so Procedure spans 0 to 8 and Insurance starts at 10.
        /// </summary>
        public  List<stHdrOO4Ocol> PROCEDUR_col { get; set; }
        /// <summary>
        /// The header's siPrimaryIdx selects the primary index by its position in this list, so
        /// reordering the entries changes which index counts as primary.
        /// </summary>
        public  List<stHdrOO4Oindex> PROCEDUR_idx { get; set; }
        /// <summary>
        /// The header is built once in the constructor and holds the same list objects as the two
        /// properties above. Edits made inside those lists show through the header. Assigning a new
        /// list to either property later does not update the header, which keeps the old list and
        /// its old counts.
        /// </summary>
        public stHdrOO4Otbl PROCEDUR_tab { get ; set; }

        /// <summary>
        /// Returns the stored header as it is, without rebuilding it from the column and index
        /// lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCEDUR_tab;
        }

        public PROCEDUR() {
            // Column widths follow the type code. For siType 96 and 1, lMaxLen is lPrec + 1:
            // Procedure has lPrec 7 and width 8, and Description has 60 and 61. Every siType 2
            // column is 8 bytes wide whatever its lPrec, for example Units with 0 and Id with 10.
            // A new column would take siColId 66 and begin at 781 + 2 = 783, and siNumCol and
            // lRecSize in the header would have to grow to match.
            PROCEDUR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Insurance", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 60, lBegPos = 20, lEndPos = 81, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 4, szName = "Print", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LabReq", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsLab", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Factor", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Hygienist", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Units", siType = 2, lPrec = 0, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "RelValue", siType = 2, lPrec = 0, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Global", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Local", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Type", siType = 2, lPrec = 5, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Zone", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "MaxSurface", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Age", siType = 2, lPrec = 5, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "Prompt", siType = 2, lPrec = 5, lBegPos = 213, lEndPos = 221, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "ColorStart", siType = 2, lPrec = 10, lBegPos = 223, lEndPos = 231, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "ColorEnd", siType = 2, lPrec = 10, lBegPos = 233, lEndPos = 241, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "CanAttach", siType = 2, lPrec = 5, lBegPos = 243, lEndPos = 251, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "IsOrthoFee", siType = 2, lPrec = 5, lBegPos = 253, lEndPos = 261, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 263, lEndPos = 279, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 23, szName = "Category", siType = 2, lPrec = 5, lBegPos = 281, lEndPos = 289, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName = "Level", siType = 2, lPrec = 5, lBegPos = 291, lEndPos = 299, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName = "LevelDesc", siType = 1, lPrec = 60, lBegPos = 301, lEndPos = 362, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 26, szName = "IsProcedure", siType = 2, lPrec = 5, lBegPos = 364, lEndPos = 372, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 27, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 374, lEndPos = 382, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 28, szName = "Id", siType = 2, lPrec = 10, lBegPos = 384, lEndPos = 392, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 29, szName = "RequireGrading", siType = 2, lPrec = 5, lBegPos = 394, lEndPos = 402, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 30, szName = "IsStepParent", siType = 2, lPrec = 5, lBegPos = 404, lEndPos = 412, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 31, szName = "IsStepChild", siType = 2, lPrec = 5, lBegPos = 414, lEndPos = 422, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 32, szName = "ParentProcedure", siType = 96, lPrec = 7, lBegPos = 424, lEndPos = 432, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 33, szName = "StepNumber", siType = 2, lPrec = 5, lBegPos = 434, lEndPos = 442, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 34, szName = "OptionalStep", siType = 2, lPrec = 5, lBegPos = 444, lEndPos = 452, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 35, szName = "CodeType", siType = 2, lPrec = 5, lBegPos = 454, lEndPos = 462, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 36, szName = "PrintOnClaim", siType = 2, lPrec = 5, lBegPos = 464, lEndPos = 472, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 37, szName = "BudgetCode", siType = 96, lPrec = 10, lBegPos = 474, lEndPos = 485, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 38, szName = "ParentGroup", siType = 96, lPrec = 7, lBegPos = 487, lEndPos = 495, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 39, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 497, lEndPos = 504, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 40, szName = "MaxRequests", siType = 2, lPrec = 5, lBegPos = 506, lEndPos = 514, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 41, szName = "RequiresRecall", siType = 2, lPrec = 5, lBegPos = 516, lEndPos = 524, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 42, szName = "IsRecall", siType = 2, lPrec = 5, lBegPos = 526, lEndPos = 534, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 43, szName = "AlternateCode", siType = 96, lPrec = 7, lBegPos = 536, lEndPos = 544, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 44, szName = "IsXRayExposure", siType = 2, lPrec = 5, lBegPos = 546, lEndPos = 554, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 45, szName = "CorrespondCode", siType = 96, lPrec = 7, lBegPos = 556, lEndPos = 564, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 46, szName = "FillStyle", siType = 2, lPrec = 5, lBegPos = 566, lEndPos = 574, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 47, szName = "HasSymbol", siType = 2, lPrec = 5, lBegPos = 576, lEndPos = 584, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 48, szName = "Symbol", siType = 96, lPrec = 6, lBegPos = 586, lEndPos = 593, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 49, szName = "OldCode", siType = 96, lPrec = 7, lBegPos = 595, lEndPos = 603, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 50, szName = "ExposureCount", siType = 2, lPrec = 5, lBegPos = 605, lEndPos = 613, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 51, szName = "CondType", siType = 2, lPrec = 5, lBegPos = 615, lEndPos = 623, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 52, szName = "AddLab", siType = 2, lPrec = 5, lBegPos = 625, lEndPos = 633, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 53, szName = "DaysAtLab", siType = 2, lPrec = 5, lBegPos = 635, lEndPos = 643, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 54, szName = "OrMoreSurfaces", siType = 2, lPrec = 5, lBegPos = 645, lEndPos = 653, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 55, szName = "EDIExempt", siType = 2, lPrec = 5, lBegPos = 655, lEndPos = 663, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 56, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 665, lEndPos = 673, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 57, szName = "AdditionalInfo", siType = 2, lPrec = 5, lBegPos = 675, lEndPos = 683, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 58, szName = "PreventInProc", siType = 2, lPrec = 5, lBegPos = 685, lEndPos = 693, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 59, szName = "DefaultPhase", siType = 96, lPrec = 2, lBegPos = 695, lEndPos = 698, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 60, szName = "RequireTxConsent", siType = 2, lPrec = 5, lBegPos = 700, lEndPos = 708, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 61, szName = "PrintDesc", siType = 1, lPrec = 30, lBegPos = 710, lEndPos = 741, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 62, szName = "IsRemoval", siType = 2, lPrec = 5, lBegPos = 743, lEndPos = 751, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 63, szName = "DiagnosisNotReqd", siType = 2, lPrec = 5, lBegPos = 753, lEndPos = 761, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 64, szName = "ReqImplnt", siType = 2, lPrec = 5, lBegPos = 763, lEndPos = 771, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 65, szName = "ImplntIsRemoval", siType = 2, lPrec = 5, lBegPos = 773, lEndPos = 781, lMaxLen = 8 }
            };

            // The indexes are built in a local list and then published through the property. Their
            // siIdxId values run 1 to 6 in list order.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values in key order, and siFldsInKey equals its length.
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: Category (8) and Procedure
            // (8) give 10 + 10 = 20. Only PROCEDUR_PRIMARY sets siPrimary and siUnique; the other
            // five indexes set both to 0.
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 1, szName = "PROCEDUR_CATEGORY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 23, 1 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 2, szName = "PROCEDUR_GROUPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 23, 38 } });
            // Id is a siType 2 column 8 bytes wide, so the same rule gives a key length of 8 + 2 =
            // 10.
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 3, szName = "PROCEDUR_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 28 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 4, szName = "PROCEDUR_INSURANCE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 5, szName = "PROCEDUR_PARENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 23, 32 } });
            // This is the sixth entry, at zero-based position 5, which is the value siPrimaryIdx
            // carries in the header. Its siIdxId of 6 is one higher than that position.
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 6, szName = "PROCEDUR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PROCEDUR_idx = idx;

            // siNumCol is 65 and siNumIdx is 6, matching the two list counts. lRecSize 783 is the
            // last column's lEndPos (781) plus the same 2-byte gap that separates columns. pColumn
            // and pIndex take the lists built just above.
            PROCEDUR_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCEDUR",
                siNumCol = 65,
                lRecSize = 783,
                lBufSize = 1090,
                pColumn = PROCEDUR_col,
                siNumIdx = 6,
                siPrimaryIdx = 5,
                pIndex = PROCEDUR_idx
            };
        }
    }
}
