/*
 * Holds a fixed definition of the COVITHIS table, built by the constructor and returned by
 * GetTableDefn. Its 35 columns are COVERIT's 34 columns, with the same names, types and sizes,
 * preceded by a CovItHis column. Every shared column therefore sits 10 bytes later than in
 * COVERIT; Description, for example, starts at 30 instead of 20. Three indexes follow, and the
 * table entry ties together the column list, the index list, their counts and the record size.
 * Nothing here reads COVERIT, so a change made there is not reflected in this list.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
  /// <summary>
  /// Each new instance builds fresh lists, so instances share nothing.
  /// </summary>
  public class COVITHIS
  {
    /// <summary>
    /// Column entries in siColId order. This same list object becomes pColumn of the table entry.
    /// </summary>
    public List<dbCheckShared.stHdrOO4Ocol> COVITHIS_col { get; set; }
    /// <summary>
    /// Three index entries. siPrimaryIdx is an offset into this list, so their order is
    /// significant.
    /// </summary>
    public List<dbCheckShared.stHdrOO4Oindex> COVITHIS_idx { get; set; }

    /// <summary>
    /// Set once at the end of the constructor; null before that point.
    /// </summary>
    public dbCheckShared.stHdrOO4Otbl COVITHIS_tab { get; set; }

    /// <summary>
    /// Returns COVITHIS_tab as it currently stands, including any replacement set through its
    /// public setter.
    /// </summary>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return COVITHIS_tab;
    }

    /// <summary>
    /// The steps must run as columns, then indexes, then table, because the table entry takes the
    /// references held by the first two properties at the moment it is built.
    /// </summary>
    public COVITHIS()
    {
      // The index key arrays refer to these siColId numbers, not to zero-based list positions;
      // CoverIt has id 12 but list position 11.
      this.COVITHIS_col = new List<dbCheckShared.stHdrOO4Ocol>() {
        new dbCheckShared.stHdrOO4Ocol
        {
          // The CovItHis column takes offsets 0 to 8, which pushes Coverage to 10. Every later
          // entry follows the same rule as in COVERIT: it ends at lBegPos plus lMaxLen, with a
          // two-byte gap before the next. As a check on the last entry, CatFamilyLimit starts at
          // 362, adds 8 and ends at 370, and lRecSize below is 370 plus 2.
          siColId = 1,
          szName = "CovItHis",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Coverage",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Item",
          siType = 2,
          lPrec = 10,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Description",
          siType = 96,
          lPrec = 30,
          lBegPos = 30,
          lEndPos = 61,
          lMaxLen = 31
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Category",
          siType = 96,
          lPrec = 6,
          lBegPos = 63,
          lEndPos = 70,
          lMaxLen = 7
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 6,
          szName = "FromProcedure",
          siType = 96,
          lPrec = 7,
          lBegPos = 72,
          lEndPos = 80,
          lMaxLen = 8
        },

        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 7,
          szName = "ToProcedure",
          siType = 96,
          lPrec = 7,
          lBegPos = 82,
          lEndPos = 90,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 8,
          szName = "Percent",
          siType = 2,
          lPrec = 0,
          lBegPos = 92,
          lEndPos = 100,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 9,
          szName = "Frequency",
          siType = 2,
          lPrec = 10,
          lBegPos = 102,
          lEndPos = 110,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 10,
          szName = "FrequencyFlag",
          siType = 2,
          lPrec = 5,
          lBegPos = 112,
          lEndPos = 120,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 11,
          szName = "Times",
          siType = 2,
          lPrec = 10,
          lBegPos = 122,
          lEndPos = 130,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 12,
          szName = "CoverIt",
          siType = 2,
          lPrec = 10,
          lBegPos = 132,
          lEndPos = 140,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 13,
          szName = "HasCatLimit",
          siType = 2,
          lPrec = 5,
          lBegPos = 142,
          lEndPos = 150,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 14,
          szName = "CatLimit",
          siType = 2,
          lPrec = 0,
          lBegPos = 152,
          lEndPos = 160,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 15,
          szName = "CatPeriod",
          siType = 2,
          lPrec = 10,
          lBegPos = 162,
          lEndPos = 170,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 16,
          szName = "CatFrequency",
          siType = 2,
          lPrec = 5,
          lBegPos = 172,
          lEndPos = 180,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 17,
          szName = "HasItemLimit",
          siType = 2,
          lPrec = 5,
          lBegPos = 182,
          lEndPos = 190,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 18,
          szName = "ItemLimit",
          siType = 2,
          lPrec = 0,
          lBegPos = 192,
          lEndPos = 200,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 19,
          szName = "ItemPeriod",
          siType = 2,
          lPrec = 10,
          lBegPos = 202,
          lEndPos = 210,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 20,
          szName = "ItemFrequency",
          siType = 2,
          lPrec = 5,
          lBegPos = 212,
          lEndPos = 220,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 21,
          szName = "CatDeduct",
          siType = 2,
          lPrec = 0,
          lBegPos = 222,
          lEndPos = 230,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 22,
          szName = "CatAffectFamily",
          siType = 2,
          lPrec = 5,
          lBegPos = 232,
          lEndPos = 240,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 23,
          szName = "HasCategory",
          siType = 2,
          lPrec = 5,
          lBegPos = 242,
          lEndPos = 250,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 24,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 252,
          lEndPos = 260,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 25,
          szName = "ItemDeduct",
          siType = 2,
          lPrec = 0,
          lBegPos = 262,
          lEndPos = 270,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 26,
          szName = "ItemAffectFamily",
          siType = 2,
          lPrec = 5,
          lBegPos = 272,
          lEndPos = 280,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 27,
          szName = "ItemPtChg",
          siType = 2,
          lPrec = 0,
          lBegPos = 282,
          lEndPos = 290,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 28,
          szName = "LimitOnPatient",
          siType = 2,
          lPrec = 5,
          lBegPos = 292,
          lEndPos = 300,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 29,
          szName = "AgeRules",
          siType = 2,
          lPrec = 5,
          lBegPos = 302,
          lEndPos = 310,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 30,
          szName = "AgeFrom",
          siType = 2,
          lPrec = 5,
          lBegPos = 312,
          lEndPos = 320,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 31,
          szName = "AgeTo",
          siType = 2,
          lPrec = 5,
          lBegPos = 322,
          lEndPos = 330,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 32,
          szName = "SiteRules",
          siType = 2,
          lPrec = 5,
          lBegPos = 332,
          lEndPos = 340,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 33,
          szName = "CatLimitChildOnly",
          siType = 2,
          lPrec = 5,
          lBegPos = 342,
          lEndPos = 350,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 34,
          szName = "HasCatFamilyLimit",
          siType = 2,
          lPrec = 5,
          lBegPos = 352,
          lEndPos = 360,
          lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 35,
          szName = "CatFamilyLimit",
          siType = 2,
          lPrec = 0,
          lBegPos = 362,
          lEndPos = 370,
          lMaxLen = 8
        },

      };

      this.COVITHIS_idx = new List<dbCheckShared.stHdrOO4Oindex>();
      // A two-field key on columns 2 and 3 (Coverage and Item). This is the same pair that
      // COVERIT's first index keys on, but the ids are one higher because of the leading column.
      // lKeyLen 20 matches their lPrec of 10 each.
      this.COVITHIS_idx.Add(new dbCheckShared.stHdrOO4Oindex
      {
        szTableName = "COVITHIS",
        siIdxId = 1,
        szName = "COVITHIS_COVERAGEKEY",
        siPrimary = 0,
        siUnique = 0, 
        siFldsInKey = 2,
        lKeyLen = 20,
        siColIdxId = new short[] { 2, 3 },
      });
      // A single key on siColId 12, the CoverIt column, which is the column COVERIT uses for its
      // primary index (its siColId 11). This index is marked neither primary nor unique.
      this.COVITHIS_idx.Add(new dbCheckShared.stHdrOO4Oindex
      {
        szTableName = "COVITHIS",
        siIdxId = 2,
        szName = "COVITHIS_COVERIT",
        siPrimary = 0,
        siUnique = 0, 
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 12 },
      });
      // The primary and unique key on column 1, CovItHis. It is third in the list, and
      // siPrimaryIdx 2 below points to it by zero-based position.
      this.COVITHIS_idx.Add(new dbCheckShared.stHdrOO4Oindex
      {
        szTableName = "COVITHIS",
        siIdxId = 3,
        szName = "COVITHIS_PRIMARY",
        siPrimary = 1,
        siUnique = 1, 
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 },
      });
      // siNumCol 35 and siNumIdx 3 equal the counts of the two lists. lRecSize 372 is the last
      // lEndPos plus two. Under the same layout rule, a column appended at the end would start at
      // 372 and raise lRecSize by its lMaxLen plus 2.
      this.COVITHIS_tab = new dbCheckShared.stHdrOO4Otbl()
      {
        szTableName = "COVITHIS",
        siNumCol = 35,
        lRecSize = 372,
        lBufSize = 562,
        pColumn = COVITHIS_col,
        siNumIdx = 3,
        siPrimaryIdx = 2,
        pIndex = COVITHIS_idx
      };
    }
  }
}
