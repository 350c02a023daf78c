/*
 * Builds fixed, in-memory schema descriptions for three tables, POLINSH, POLRANGE and POLRIDER.
 * Each class's constructor fills a column list, an index list and a table record from literals.
 * The table record holds the same two List objects as pColumn and pIndex, so GetTableDefn gives
 * one object from which column layouts, key columns and the primary index can all be reached.
 * Index entries name their key columns by siColId, and the table record names its primary index by
 * zero-based position in the index list. Nothing is read or computed at run time, so every count
 * and offset is a literal that must be kept in step by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck712 {
  /// <summary>
  /// Describes POLINSH as 50 columns packed into a 554-byte record plus four indexes. The unique
  /// single-column index on PolInsH is the primary.
  /// </summary>
  public class POLINSH {
    /// <summary>
    /// Listed in siColId order 1 to 50, so a column's list position is its siColId minus one:
    /// siColId 33, AdultCoverage, sits at position 32.
    /// </summary>
    public List<stHdrOO4Ocol> POLINSH_col { get; set; }
    /// <summary>
    /// The setter is public. Replacing this list after construction leaves POLINSH_tab.pIndex
    /// holding the old list, because the table record took the reference when it was built.
    /// </summary>
    public List<stHdrOO4Oindex> POLINSH_idx { get; set; }
    public stHdrOO4Otbl POLINSH_tab { get; set; }
    /// <summary>
    /// Returns whatever POLINSH_tab holds at call time. The column and index lists reached through
    /// it are the same List objects as POLINSH_col and POLINSH_idx, so edits to either side show in
    /// both.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() { return POLINSH_tab; }
    /// <summary>
    /// Builds everything eagerly, and each new instance gets its own lists, so two POLINSH objects
    /// share no state.
    /// </summary>
    public POLINSH() {
      // Each column takes lMaxLen bytes from lBegPos, lEndPos is lBegPos plus lMaxLen, and the
      // next column starts two bytes later: PolInsH fills 0 to 8 and HistoryType begins at 10. In
      // this list, siType 2 and 12 columns always have lMaxLen 8 whatever their lPrec, while
      // siType 96 and 1 columns have lMaxLen one above lPrec, as Group with 15 and 16. Inserting
      // or resizing a column shifts every later lBegPos and lEndPos and the table's lRecSize.
      POLINSH_col = new List<stHdrOO4Ocol> {
        new stHdrOO4Ocol{siColId = 1, szName = "PolInsH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 3, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 4, szName = "Group", siType = 96, lPrec = 15, lBegPos = 30, lEndPos = 46, lMaxLen = 16},
        new stHdrOO4Ocol{siColId = 5, szName = "Division", siType = 96, lPrec = 10, lBegPos = 48, lEndPos = 59, lMaxLen = 11},
        new stHdrOO4Ocol{siColId = 6, szName = "FormsTo", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 7, szName = "Company", siType = 96, lPrec = 6, lBegPos = 71, lEndPos = 78, lMaxLen = 7},
        new stHdrOO4Ocol{siColId = 8, szName = "GovPolicy", siType = 96, lPrec = 6, lBegPos = 80, lEndPos = 87, lMaxLen = 7},
        new stHdrOO4Ocol{siColId = 9, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 89, lEndPos = 96, lMaxLen = 7},
        new stHdrOO4Ocol{siColId = 10, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 98, lEndPos = 106, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 11, szName = "HasFamilyLimit", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 12, szName = "FamilyDeduct", siType = 2, lPrec = 0, lBegPos = 118, lEndPos = 126, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 13, szName = "FamilyLimit", siType = 2, lPrec = 0, lBegPos = 128, lEndPos = 136, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 14, szName = "HasPatientLimit", siType = 2, lPrec = 5, lBegPos = 138, lEndPos = 146, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 15, szName = "PatientDeduct", siType = 2, lPrec = 0, lBegPos = 148, lEndPos = 156, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 16, szName = "PatientLimit", siType = 2, lPrec = 0, lBegPos = 158, lEndPos = 166, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 17, szName = "YearEnd", siType = 2, lPrec = 10, lBegPos = 168, lEndPos = 176, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 18, szName = "Assignment", siType = 2, lPrec = 5, lBegPos = 178, lEndPos = 186, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 19, szName = "Signature", siType = 2, lPrec = 5, lBegPos = 188, lEndPos = 196, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 20, szName = "ChangeDate", siType = 12, lPrec = 1, lBegPos = 198, lEndPos = 206, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 21, szName = "CvgPct", siType = 96, lPrec = 30, lBegPos = 208, lEndPos = 239, lMaxLen = 31},
        new stHdrOO4Ocol{siColId = 22, szName = "WriteOff", siType = 2, lPrec = 5, lBegPos = 241, lEndPos = 249, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 23, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 251, lEndPos = 259, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 24, szName = "PlanType", siType = 2, lPrec = 5, lBegPos = 261, lEndPos = 269, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 25, szName = "MonthlyDeduct", siType = 2, lPrec = 5, lBegPos = 271, lEndPos = 279, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 26, szName = "Date", siType = 12, lPrec = 1, lBegPos = 281, lEndPos = 289, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 27, szName = "Time", siType = 2, lPrec = 10, lBegPos = 291, lEndPos = 299, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 28, szName = "User", siType = 2, lPrec = 10, lBegPos = 301, lEndPos = 309, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 29, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 311, lEndPos = 319, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 30, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 321, lEndPos = 329, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 31, szName = "YearEndDay", siType = 2, lPrec = 5, lBegPos = 331, lEndPos = 339, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 32, szName = "ChildCoverage", siType = 2, lPrec = 10, lBegPos = 341, lEndPos = 349, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 33, szName = "AdultCoverage", siType = 2, lPrec = 10, lBegPos = 351, lEndPos = 359, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 34, szName = "Copay", siType = 2, lPrec = 0, lBegPos = 361, lEndPos = 369, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 35, szName = "SharedEntryId", siType = 2, lPrec = 10, lBegPos = 371, lEndPos = 379, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 36, szName = "Description", siType = 1, lPrec = 30, lBegPos = 381, lEndPos = 412, lMaxLen = 31},
        new stHdrOO4Ocol{siColId = 37, szName = "SharablePlan", siType = 2, lPrec = 5, lBegPos = 414, lEndPos = 422, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 38, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 424, lEndPos = 432, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 39, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 434, lEndPos = 442, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 40, szName = "VisitFee", siType = 2, lPrec = 0, lBegPos = 444, lEndPos = 452, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 41, szName = "CoverageAge", siType = 2, lPrec = 5, lBegPos = 454, lEndPos = 462, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 42, szName = "CoverageAgeStud", siType = 2, lPrec = 5, lBegPos = 464, lEndPos = 472, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 43, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 474, lEndPos = 482, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 44, szName = "EDIFlag", siType = 2, lPrec = 5, lBegPos = 484, lEndPos = 492, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 45, szName = "CoverageAgeYoungAdult", siType = 2, lPrec = 5, lBegPos = 494, lEndPos = 502, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 46, szName = "YoungAdultCoverage", siType = 2, lPrec = 10, lBegPos = 504, lEndPos = 512, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 47, szName = "CvgOnBirthChild", siType = 2, lPrec = 5, lBegPos = 514, lEndPos = 522, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 48, szName = "CvgOnBirthStudent", siType = 2, lPrec = 5, lBegPos = 524, lEndPos = 532, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 49, szName = "CvgOnBirthYoungAdult", siType = 2, lPrec = 5, lBegPos = 534, lEndPos = 542, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 50, szName = "ChargeDedAndPtChg", siType = 2, lPrec = 5, lBegPos = 544, lEndPos = 552, lMaxLen = 8}
      };
      // Gathered in a local and assigned to the property only once all four entries are added.
      var loc_POLINSH_idx = new List<stHdrOO4Oindex>();
      // siColIdxId holds siColId values, not list positions: 33 here is AdultCoverage. siFldsInKey
      // gives the number of entries in that array, 1 here.
      loc_POLINSH_idx.Add(new stHdrOO4Oindex{ szTableName = "POLINSH", siIdxId = 1, szName = "POLINSH_ADULTCOVERAGE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 33 } });
      loc_POLINSH_idx.Add(new stHdrOO4Oindex{ szTableName = "POLINSH", siIdxId = 2, szName = "POLINSH_CHILDCOVERAGE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 32 } });
      // Indexes PolIns, the column that POLRIDER also carries as PolIns and keys its
      // POLRIDER_POLINS index on.
      loc_POLINSH_idx.Add(new stHdrOO4Oindex{ szTableName = "POLINSH", siIdxId = 3, szName = "POLINSH_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
      // The only entry with siPrimary and siUnique set to 1. The other three index PolIns,
      // ChildCoverage and AdultCoverage with both flags 0.
      loc_POLINSH_idx.Add(new stHdrOO4Oindex{ szTableName = "POLINSH", siIdxId = 4, szName = "POLINSH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
      POLINSH_idx = loc_POLINSH_idx;
      // Must come after both lists are assigned, since pColumn and pIndex read the properties;
      // moved earlier they would be null. siPrimaryIdx 3 is the zero-based position of
      // POLINSH_PRIMARY in the index list, not its siIdxId 4. lRecSize 554 is the last lEndPos,
      // 552, plus the two-byte gap. siNumCol 50 and siNumIdx 4 match the list counts but are typed
      // in, not computed.
      POLINSH_tab = new stHdrOO4Otbl{
        szTableName = "POLINSH", siNumCol = 50, lRecSize = 554, lBufSize = 802, pColumn = POLINSH_col, siNumIdx = 4, siPrimaryIdx = 3, pIndex = POLINSH_idx
      };
    }
  }
  /// <summary>
  /// Describes POLRANGE as 25 columns in a 272-byte record and two indexes, both led by PolIns.
  /// </summary>
  public class POLRANGE {
    public List<stHdrOO4Ocol> POLRANGE_col { get; set; }
    public List<stHdrOO4Oindex> POLRANGE_idx { get; set; }
    public stHdrOO4Otbl POLRANGE_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() { return POLRANGE_tab; }
    /// <summary>
    /// Follows the same order as POLINSH: columns, then indexes, then the table record that points
    /// at both.
    /// </summary>
    public POLRANGE() {
      // Uses the same packing with two-byte gaps. LimitOnPatient ends at 270, which gives the
      // table's lRecSize of 272. From and To are siType 96 with lPrec 7 and lMaxLen 8.
      POLRANGE_col = new List<stHdrOO4Ocol> {
        new stHdrOO4Ocol{siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31},
        new stHdrOO4Ocol{siColId = 4, szName = "Category", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7},
        new stHdrOO4Ocol{siColId = 5, szName = "From", siType = 96, lPrec = 7, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 6, szName = "To", siType = 96, lPrec = 7, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 7, szName = "Percent", siType = 2, lPrec = 0, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 8, szName = "Times", siType = 2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 9, szName = "Frequency", siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 10, szName = "FrequencyCode", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 11, szName = "HasCatLimit", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 12, szName = "CatLimit", siType = 2, lPrec = 0, lBegPos = 132, lEndPos = 140, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 13, szName = "CatPeriod", siType = 2, lPrec = 10, lBegPos = 142, lEndPos = 150, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 14, szName = "CatFrequency", siType = 2, lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 15, szName = "HasItemLimit", siType = 2, lPrec = 5, lBegPos = 162, lEndPos = 170, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 16, szName = "ItemLimit", siType = 2, lPrec = 0, lBegPos = 172, lEndPos = 180, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 17, szName = "ItemPeriod", siType = 2, lPrec = 10, lBegPos = 182, lEndPos = 190, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 18, szName = "ItemFrequency", siType = 2, lPrec = 5, lBegPos = 192, lEndPos = 200, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 19, szName = "CatDeduct", siType = 2, lPrec = 0, lBegPos = 202, lEndPos = 210, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 20, szName = "CatAffectFamily", siType = 2, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 21, szName = "HasCategory", siType = 2, lPrec = 5, lBegPos = 222, lEndPos = 230, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 22, szName = "ItemDeduct", siType = 2, lPrec = 0, lBegPos = 232, lEndPos = 240, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 23, szName = "ItemAffectFamily", siType = 2, lPrec = 5, lBegPos = 242, lEndPos = 250, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 24, szName = "ItemPtChg", siType = 2, lPrec = 0, lBegPos = 252, lEndPos = 260, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 25, szName = "LimitOnPatient", siType = 2, lPrec = 5, lBegPos = 262, lEndPos = 270, lMaxLen = 8}
      };
      var loc_POLRANGE_idx = new List<stHdrOO4Oindex>();
      // Two-column key whose siColIdxId lists PolIns then Category, columns 1 and 4, in key order.
      // siFldsInKey 2 has to agree with that array's length. lKeyLen 19 is a literal.
      loc_POLRANGE_idx.Add(new stHdrOO4Oindex{ szTableName = "POLRANGE", siIdxId = 1, szName = "POLRANGE_CATEGORYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 4 } });
      // Keys uniquely on the pair PolIns and Id. lKeyLen 20 equals their lPrec values added, 10
      // plus 10. As the second entry it sits at zero-based position 1, which the table's
      // siPrimaryIdx refers to.
      loc_POLRANGE_idx.Add(new stHdrOO4Oindex{ szTableName = "POLRANGE", siIdxId = 2, szName = "POLRANGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
      POLRANGE_idx = loc_POLRANGE_idx;
      // pColumn and pIndex share the lists just built. siNumCol 25 and siNumIdx 2 repeat their
      // counts by hand.
      POLRANGE_tab = new stHdrOO4Otbl{
        szTableName = "POLRANGE", siNumCol = 25, lRecSize = 272, lBufSize = 402, pColumn = POLRANGE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = POLRANGE_idx
      };
    }
  }
  /// <summary>
  /// Describes POLRIDER as nine columns in a 113-byte record, keyed uniquely by PolRider with a
  /// second index on PolIns.
  /// </summary>
  public class POLRIDER {
    public List<stHdrOO4Ocol> POLRIDER_col { get; set; }
    public List<stHdrOO4Oindex> POLRIDER_idx { get; set; }
    public stHdrOO4Otbl POLRIDER_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn() { return POLRIDER_tab; }
    public POLRIDER() {
      // Description here is siType 1, where POLRANGE gives its Description siType 96, both with
      // lPrec 30 and lMaxLen 31. The last column ends at 111, which gives lRecSize 113.
      POLRIDER_col = new List<stHdrOO4Ocol> {
        new stHdrOO4Ocol{siColId = 1, szName = "PolRider", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 2, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31},
        new stHdrOO4Ocol{siColId = 4, szName = "RiderChildCoverage", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 5, szName = "RiderAdultCoverage", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 6, szName = "RiderAge", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 7, szName = "RiderAgeStud", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 8, szName = "RiderYoungAdultCoverage", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
        new stHdrOO4Ocol{siColId = 9, szName = "RiderAgeYoungAdult", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8}
      };
      var loc_POLRIDER_idx = new List<stHdrOO4Oindex>();
      // siColIdxId 2 refers to PolIns, the second column, since the first column is PolRider.
      loc_POLRIDER_idx.Add(new stHdrOO4Oindex{ szTableName = "POLRIDER", siIdxId = 1, szName = "POLRIDER_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
      // The primary index is listed second here, the same as in POLRANGE but unlike POLINSH, where
      // it comes fourth.
      loc_POLRIDER_idx.Add(new stHdrOO4Oindex{ szTableName = "POLRIDER", siIdxId = 2, szName = "POLRIDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
      POLRIDER_idx = loc_POLRIDER_idx;
      // siPrimaryIdx 1 is the zero-based position of POLRIDER_PRIMARY in the index list. lBufSize
      // 154, like the other tables' lBufSize, is a literal and is not derived from the columns
      // shown.
      POLRIDER_tab = new stHdrOO4Otbl{
        szTableName = "POLRIDER", siNumCol = 9, lRecSize = 113, lBufSize = 154, pColumn = POLRIDER_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = POLRIDER_idx
      };
    }
  }
}
