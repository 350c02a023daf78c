/*
 * Describes the fixed physical layout of the PROCEDUR table as plain data. The constructor fills a
 * 65-entry column list and a 6-entry index list, then builds a table descriptor that holds
 * references to both lists, and GetTableDefn hands that descriptor to callers. Nothing is read
 * from a database here: every offset, length and count is a literal, so the values have to be kept
 * consistent with one another by hand. Columns sit back to back in list order. Indexes name
 * columns by siColId. The table descriptor repeats counts and a primary-index position that are
 * not computed from the lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  // 65 columns in PROCEDUR
  public class PROCEDUR
  {
    // 65 columns in PROCEDUR
    public List<dbCheckShared.stHdrOO4Ocol> PROCEDUR_col     { get; set; }
    /// <summary>
    /// Each index refers to columns by the 1-based siColId values in PROCEDUR_col, not by list
    /// position, so renumbering a column means updating every siColIdxId array that names it.
    /// </summary>
    public List<dbCheckShared.stHdrOO4Oindex> PROCEDUR_idx   { get; set; }
    /// <summary>
    /// Holds references to the same List objects as PROCEDUR_col and PROCEDUR_idx, since
    /// List&lt;T&gt; is a reference type. Adding to or editing those lists shows through the
    /// descriptor. Assigning a new list to either property after construction leaves the descriptor
    /// pointing at the old list.
    /// </summary>
    public dbCheckShared.stHdrOO4Otbl PROCEDUR_tab           { get; set; }
    /// <summary>
    /// Returns the descriptor stored by the constructor, or whatever a caller later assigned
    /// through the public setter; nothing is rebuilt on each call, so every call on one instance
    /// sees the same layout data.
    /// </summary>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return PROCEDUR_tab;
    }

    /// <summary>
    /// The column and index lists must be built before the table descriptor, because its
    /// initializer reads PROCEDUR_col and PROCEDUR_idx at that moment. Moving the descriptor above
    /// their assignments would store null in pColumn and pIndex.
    /// </summary>
    public PROCEDUR() {
      // Offsets follow a fixed rule: lEndPos = lBegPos + lMaxLen, and the next column starts two
      // positions after the previous lEndPos. Procedure spans 0 to 8 and Insurance starts at 10.
      // Description, with lMaxLen 61, runs 20 to 81, so Print starts at 83. Lengths follow siType:
      // siType 96 and 1 columns have lMaxLen = lPrec + 1 (Discipline 15 gives 16, LevelDesc 60
      // gives 61), while every siType 2 column has lMaxLen 8 whatever its lPrec (0, 5 or 10).
      // Inserting or widening a column shifts every later lBegPos and lEndPos as well as lRecSize.
      PROCEDUR_col = new List<dbCheckShared.stHdrOO4Ocol> {
        // Col #1, Procedure
        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        // Col #2, Insurance
        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Insurance", siType = 96, lPrec = 7L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
        // Col #3, Description
        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 60L, lBegPos = 20L, lEndPos = 81L, lMaxLen = 61L },
        // Col #4, Print
        new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Print", siType = 2, lPrec = 5L, lBegPos = 83L, lEndPos = 91L, lMaxLen = 8L },
        // Col #5, LabReq
        new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "LabReq", siType = 2, lPrec = 5L, lBegPos = 93L, lEndPos = 101L, lMaxLen = 8L },
        // Col #6, IsLab
        new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "IsLab", siType = 2, lPrec = 5L, lBegPos = 103L, lEndPos = 111L, lMaxLen = 8L },
        // Col #7, Factor
        new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Factor", siType = 2, lPrec = 5L, lBegPos = 113L, lEndPos = 121L, lMaxLen = 8L },
        // Col #8, Hygienist
        new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Hygienist", siType = 2, lPrec = 5L, lBegPos = 123L, lEndPos = 131L, lMaxLen = 8L },
        // Col #9, Units
        new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Units", siType = 2, lPrec = 0L, lBegPos = 133L, lEndPos = 141L, lMaxLen = 8L },
        // Col #10, RelValue
        new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "RelValue", siType = 2, lPrec = 0L, lBegPos = 143L, lEndPos = 151L, lMaxLen = 8L },
        // Col #11, Global
        new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Global", siType = 2, lPrec = 5L, lBegPos = 153L, lEndPos = 161L, lMaxLen = 8L },
        // Col #12, Local
        new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Local", siType = 2, lPrec = 5L, lBegPos = 163L, lEndPos = 171L, lMaxLen = 8L },
        // Col #13, Type
        new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 173L, lEndPos = 181L, lMaxLen = 8L },
        // Col #14, Zone
        new dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Zone", siType = 2, lPrec = 5L, lBegPos = 183L, lEndPos = 191L, lMaxLen = 8L },
        // Col #15, MaxSurface
        new dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "MaxSurface", siType = 2, lPrec = 10L, lBegPos = 193L, lEndPos = 201L, lMaxLen = 8L },
        // Col #16, Age
        new dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "Age", siType = 2, lPrec = 5L, lBegPos = 203L, lEndPos = 211L, lMaxLen = 8L },
        // Col #17, Prompt
        new dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "Prompt", siType = 2, lPrec = 5L, lBegPos = 213L, lEndPos = 221L, lMaxLen = 8L },
        // Col #18, ColorStart
        new dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "ColorStart", siType = 2, lPrec = 10L, lBegPos = 223L, lEndPos = 231L, lMaxLen = 8L },
        // Col #19, ColorEnd
        new dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "ColorEnd", siType = 2, lPrec = 10L, lBegPos = 233L, lEndPos = 241L, lMaxLen = 8L },
        // Col #20, CanAttach
        new dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "CanAttach", siType = 2, lPrec = 5L, lBegPos = 243L, lEndPos = 251L, lMaxLen = 8L },
        // Col #21, IsOrthoFee
        new dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "IsOrthoFee", siType = 2, lPrec = 5L, lBegPos = 253L, lEndPos = 261L, lMaxLen = 8L },
        // Col #22, Discipline
        new dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "Discipline", siType = 96, lPrec = 15L, lBegPos = 263L, lEndPos = 279L, lMaxLen = 16L },
        // Col #23, Category
        new dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "Category", siType = 2, lPrec = 5L, lBegPos = 281L, lEndPos = 289L, lMaxLen = 8L },
        // Col #24, Level
        new dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "Level", siType = 2, lPrec = 5L, lBegPos = 291L, lEndPos = 299L, lMaxLen = 8L },
        // Col #25, LevelDesc
        new dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "LevelDesc", siType = 1, lPrec = 60L, lBegPos = 301L, lEndPos = 362L, lMaxLen = 61L },
        // Col #26, IsProcedure
        new dbCheckShared.stHdrOO4Ocol { siColId = 26, szName = "IsProcedure", siType = 2, lPrec = 5L, lBegPos = 364L, lEndPos = 372L, lMaxLen = 8L },
        // Col #27, Deleted
        new dbCheckShared.stHdrOO4Ocol { siColId = 27, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 374L, lEndPos = 382L, lMaxLen = 8L },
        // Col #28, Id
        new dbCheckShared.stHdrOO4Ocol { siColId = 28, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 384L, lEndPos = 392L, lMaxLen = 8L },
        // Col #29, RequireGrading
        new dbCheckShared.stHdrOO4Ocol { siColId = 29, szName = "RequireGrading", siType = 2, lPrec = 5L, lBegPos = 394L, lEndPos = 402L, lMaxLen = 8L },
        // Col #30, IsStepParent
        new dbCheckShared.stHdrOO4Ocol { siColId = 30, szName = "IsStepParent", siType = 2, lPrec = 5L, lBegPos = 404L, lEndPos = 412L, lMaxLen = 8L },
        // Col #31, IsStepChild
        new dbCheckShared.stHdrOO4Ocol { siColId = 31, szName = "IsStepChild", siType = 2, lPrec = 5L, lBegPos = 414L, lEndPos = 422L, lMaxLen = 8L },
        // Col #32, ParentProcedure
        new dbCheckShared.stHdrOO4Ocol { siColId = 32, szName = "ParentProcedure", siType = 96, lPrec = 7L, lBegPos = 424L, lEndPos = 432L, lMaxLen = 8L },
        // Col #33, StepNumber
        new dbCheckShared.stHdrOO4Ocol { siColId = 33, szName = "StepNumber", siType = 2, lPrec = 5L, lBegPos = 434L, lEndPos = 442L, lMaxLen = 8L },
        // Col #34, OptionalStep
        new dbCheckShared.stHdrOO4Ocol { siColId = 34, szName = "OptionalStep", siType = 2, lPrec = 5L, lBegPos = 444L, lEndPos = 452L, lMaxLen = 8L },
        // Col #35, CodeType
        new dbCheckShared.stHdrOO4Ocol { siColId = 35, szName = "CodeType", siType = 2, lPrec = 5L, lBegPos = 454L, lEndPos = 462L, lMaxLen = 8L },
        // Col #36, PrintOnClaim
        new dbCheckShared.stHdrOO4Ocol { siColId = 36, szName = "PrintOnClaim", siType = 2, lPrec = 5L, lBegPos = 464L, lEndPos = 472L, lMaxLen = 8L },
        // Col #37, BudgetCode
        new dbCheckShared.stHdrOO4Ocol { siColId = 37, szName = "BudgetCode", siType = 96, lPrec = 10L, lBegPos = 474L, lEndPos = 485L, lMaxLen = 11L },
        // Col #38, ParentGroup
        new dbCheckShared.stHdrOO4Ocol { siColId = 38, szName = "ParentGroup", siType = 96, lPrec = 7L, lBegPos = 487L, lEndPos = 495L, lMaxLen = 8L },
        // Col #39, CompLevel
        new dbCheckShared.stHdrOO4Ocol { siColId = 39, szName = "CompLevel", siType = 96, lPrec = 6L, lBegPos = 497L, lEndPos = 504L, lMaxLen = 7L },
        // Col #40, MaxRequests
        new dbCheckShared.stHdrOO4Ocol { siColId = 40, szName = "MaxRequests", siType = 2, lPrec = 5L, lBegPos = 506L, lEndPos = 514L, lMaxLen = 8L },
        // Col #41, RequiresRecall
        new dbCheckShared.stHdrOO4Ocol { siColId = 41, szName = "RequiresRecall", siType = 2, lPrec = 5L, lBegPos = 516L, lEndPos = 524L, lMaxLen = 8L },
        // Col #42, IsRecall
        new dbCheckShared.stHdrOO4Ocol { siColId = 42, szName = "IsRecall", siType = 2, lPrec = 5L, lBegPos = 526L, lEndPos = 534L, lMaxLen = 8L },
        // Col #43, AlternateCode
        new dbCheckShared.stHdrOO4Ocol { siColId = 43, szName = "AlternateCode", siType = 96, lPrec = 7L, lBegPos = 536L, lEndPos = 544L, lMaxLen = 8L },
        // Col #44, IsXRayExposure
        new dbCheckShared.stHdrOO4Ocol { siColId = 44, szName = "IsXRayExposure", siType = 2, lPrec = 5L, lBegPos = 546L, lEndPos = 554L, lMaxLen = 8L },
        // Col #45, CorrespondCode
        new dbCheckShared.stHdrOO4Ocol { siColId = 45, szName = "CorrespondCode", siType = 96, lPrec = 7L, lBegPos = 556L, lEndPos = 564L, lMaxLen = 8L },
        // Col #46, FillStyle
        new dbCheckShared.stHdrOO4Ocol { siColId = 46, szName = "FillStyle", siType = 2, lPrec = 5L, lBegPos = 566L, lEndPos = 574L, lMaxLen = 8L },
        // Col #47, HasSymbol
        new dbCheckShared.stHdrOO4Ocol { siColId = 47, szName = "HasSymbol", siType = 2, lPrec = 5L, lBegPos = 576L, lEndPos = 584L, lMaxLen = 8L },
        // Col #48, Symbol
        new dbCheckShared.stHdrOO4Ocol { siColId = 48, szName = "Symbol", siType = 96, lPrec = 6L, lBegPos = 586L, lEndPos = 593L, lMaxLen = 7L },
        // Col #49, OldCode
        new dbCheckShared.stHdrOO4Ocol { siColId = 49, szName = "OldCode", siType = 96, lPrec = 7L, lBegPos = 595L, lEndPos = 603L, lMaxLen = 8L },
        // Col #50, ExposureCount
        new dbCheckShared.stHdrOO4Ocol { siColId = 50, szName = "ExposureCount", siType = 2, lPrec = 5L, lBegPos = 605L, lEndPos = 613L, lMaxLen = 8L },
        // Col #51, CondType
        new dbCheckShared.stHdrOO4Ocol { siColId = 51, szName = "CondType", siType = 2, lPrec = 5L, lBegPos = 615L, lEndPos = 623L, lMaxLen = 8L },
        // Col #52, AddLab
        new dbCheckShared.stHdrOO4Ocol { siColId = 52, szName = "AddLab", siType = 2, lPrec = 5L, lBegPos = 625L, lEndPos = 633L, lMaxLen = 8L },
        // Col #53, DaysAtLab
        new dbCheckShared.stHdrOO4Ocol { siColId = 53, szName = "DaysAtLab", siType = 2, lPrec = 5L, lBegPos = 635L, lEndPos = 643L, lMaxLen = 8L },
        // Col #54, OrMoreSurfaces
        new dbCheckShared.stHdrOO4Ocol { siColId = 54, szName = "OrMoreSurfaces", siType = 2, lPrec = 5L, lBegPos = 645L, lEndPos = 653L, lMaxLen = 8L },
        // Col #55, EDIExempt
        new dbCheckShared.stHdrOO4Ocol { siColId = 55, szName = "EDIExempt", siType = 2, lPrec = 5L, lBegPos = 655L, lEndPos = 663L, lMaxLen = 8L },
        // Col #56, Inactive
        new dbCheckShared.stHdrOO4Ocol { siColId = 56, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 665L, lEndPos = 673L, lMaxLen = 8L },
        // Col #57, AdditionalInfo
        new dbCheckShared.stHdrOO4Ocol { siColId = 57, szName = "AdditionalInfo", siType = 2, lPrec = 5L, lBegPos = 675L, lEndPos = 683L, lMaxLen = 8L },
        // Col #58, PreventInProc
        new dbCheckShared.stHdrOO4Ocol { siColId = 58, szName = "PreventInProc", siType = 2, lPrec = 5L, lBegPos = 685L, lEndPos = 693L, lMaxLen = 8L },
        // Col #59, DefaultPhase
        new dbCheckShared.stHdrOO4Ocol { siColId = 59, szName = "DefaultPhase", siType = 96, lPrec = 2L, lBegPos = 695L, lEndPos = 698L, lMaxLen = 3L },
        // Col #60, RequireTxConsent
        new dbCheckShared.stHdrOO4Ocol { siColId = 60, szName = "RequireTxConsent", siType = 2, lPrec = 5L, lBegPos = 700L, lEndPos = 708L, lMaxLen = 8L },
        // Col #61, PrintDesc
        new dbCheckShared.stHdrOO4Ocol { siColId = 61, szName = "PrintDesc", siType = 1, lPrec = 30L, lBegPos = 710L, lEndPos = 741L, lMaxLen = 31L },
        // Col #62, IsRemoval
        new dbCheckShared.stHdrOO4Ocol { siColId = 62, szName = "IsRemoval", siType = 2, lPrec = 5L, lBegPos = 743L, lEndPos = 751L, lMaxLen = 8L },
        // Col #63, DiagnosisNotReqd
        new dbCheckShared.stHdrOO4Ocol { siColId = 63, szName = "DiagnosisNotReqd", siType = 2, lPrec = 5L, lBegPos = 753L, lEndPos = 761L, lMaxLen = 8L },
        // Col #64, ReqImplnt
        new dbCheckShared.stHdrOO4Ocol { siColId = 64, szName = "ReqImplnt", siType = 2, lPrec = 5L, lBegPos = 763L, lEndPos = 771L, lMaxLen = 8L },
        // Col #65, ImplntIsRemoval
        new dbCheckShared.stHdrOO4Ocol { siColId = 65, szName = "ImplntIsRemoval", siType = 2, lPrec = 5L, lBegPos = 773L, lEndPos = 781L, lMaxLen = 8L }
      };
      // Each index's lKeyLen is the sum of lMaxLen + 2 over its key columns, and siFldsInKey
      // equals the length of siColIdxId. PROCEDUR_CATEGORY keys on Category (23, lMaxLen 8) and
      // Procedure (1, lMaxLen 8), giving 10 + 10 = 20. PROCEDUR_ID on Id (28) gives 10. Three
      // indexes list Category first in siColIdxId. Only PROCEDUR_PRIMARY, on Procedure alone, has
      // siPrimary and siUnique set to 1.
      PROCEDUR_idx = new List<dbCheckShared.stHdrOO4Oindex>();
      // Index #1, PROCEDUR_CATEGORY
      PROCEDUR_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 1, szName = "PROCEDUR_CATEGORY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[]{ 23, 1 } });
      // Index #2, PROCEDUR_GROUPKEY
      PROCEDUR_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 2, szName = "PROCEDUR_GROUPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[]{ 23, 38 } });
      // Index #3, PROCEDUR_ID
      PROCEDUR_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 3, szName = "PROCEDUR_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{ 28 } });
      // Index #4, PROCEDUR_INSURANCE
      PROCEDUR_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 4, szName = "PROCEDUR_INSURANCE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{ 2 } });
      // Index #5, PROCEDUR_PARENTKEY
      PROCEDUR_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 5, szName = "PROCEDUR_PARENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[]{ 23, 32 } });
      // Index #6, PROCEDUR_PRIMARY
      PROCEDUR_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCEDUR", siIdxId = 6, szName = "PROCEDUR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{ 1 } });

      // Counts and sizes are literals, not taken from the lists. siNumCol 65 and siNumIdx 6 match
      // the list lengths only by hand. lRecSize 783 is the last column's lEndPos 781 plus the same
      // 2 gap. siPrimaryIdx 5 is the zero-based position of PROCEDUR_PRIMARY (siIdxId 6) in
      // PROCEDUR_idx. Adding a column or index, or reordering PROCEDUR_idx, means updating these
      // together. lBufSize 1090 is set on its own and is not derived from anything in this class.
      PROCEDUR_tab = new dbCheckShared.stHdrOO4Otbl {
        szTableName = "PROCEDUR",
        siNumCol = 65,
        lRecSize = 783L,
        lBufSize = 1090L,
        pColumn = PROCEDUR_col,
        siNumIdx = 6,
        siPrimaryIdx = 5,
        pIndex = PROCEDUR_idx
      };
    }
  }
}
