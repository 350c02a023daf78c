/*
 * Describes the expected layout of nine database tables, one class per table, each built entirely
 * in its constructor from constant values. Every constructor fills a column list, then an index
 * list, then a table descriptor that holds references to both lists, and GetTableDefn hands that
 * descriptor to callers. The numbers follow fixed arithmetic: each column starts two bytes after
 * the previous one ends, each column ends at its start plus lMaxLen, and lRecSize is the last
 * column's end plus two. No state is shared between classes; each instance builds its own lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// WARNING - This is automatically generated code, please do not make changes here
// because any changes will be LOST the next time dbCheck is run!

namespace DbUpgradeUtils.dbCheck712
{
  /// <summary>
  /// Defines the CONSINIT layout: six columns and a single-column unique primary key on ConsInit.
  /// </summary>
  public class CONSINIT
  {
    /// <summary>
    /// Column descriptors in siColId order; siNumCol in the table descriptor must equal this list's
    /// count.
    /// </summary>
    public List<stHdrOO4Ocol> CONSINIT_col { get; set; }
    /// <summary>
    /// Index descriptors; siPrimaryIdx in the table descriptor refers to this list by zero-based
    /// position.
    /// </summary>
    public List<stHdrOO4Oindex> CONSINIT_idx { get; set; }
    /// <summary>
    /// pColumn and pIndex refer to the same list objects as the two properties above, so in-place
    /// list edits show through the descriptor, but assigning a new list to a property does not.
    /// </summary>
    public stHdrOO4Otbl CONSINIT_tab { get; set; }

    /// <summary>
    /// Returns the descriptor built by the constructor; it changes only if a caller assigns
    /// CONSINIT_tab.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {
      return CONSINIT_tab;
    }

    /// <summary>
    /// The lists must be created before the table descriptor, because the descriptor captures their
    /// references at that point; built in the other order, pColumn and pIndex would be null.
    /// </summary>
    public CONSINIT() {
      // Offsets chain with a two-byte gap: ConsInit spans 0 to 8, so Consent begins at 10 and,
      // with lMaxLen 7, ends at 17; Page then begins at 19. For siType 1 and 96, lMaxLen is lPrec
      // plus one (Description 255 gives 256), while siType 2 columns take 8 whatever their lPrec.
      CONSINIT_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "ConsInit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 3, szName = "Page", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "Required", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "Description", siType = 1, lPrec = 255, lBegPos = 49, lEndPos = 305, lMaxLen = 256 }
      };
            // One index, matching siNumIdx = 1 below.
            CONSINIT_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex
        {
          // siColIdxId names key columns by siColId, not by list position, so { 1 } is ConsInit;
          // lKeyLen 10 equals that column's lMaxLen of 8 plus two.
          szTableName = "CONSINIT", siIdxId = 1,
          szName = "CONSINIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        }
      };
            // lRecSize 307 is Description's lEndPos 305 plus the two-byte gap. lBufSize is a
            // separate figure, larger than lRecSize here as in every table in this file, and is
            // not computed from the column list.
            CONSINIT_tab = new stHdrOO4Otbl
      {
        szTableName = "CONSINIT",
        siNumCol = 6, lRecSize = 307, lBufSize = 326, pColumn = CONSINIT_col,
        siNumIdx = 1, siPrimaryIdx = 0, pIndex = CONSINIT_idx
      };
    }
  }

  /// <summary>
  /// Same construction pattern as CONSINIT, with five columns keyed on ConsReq.
  /// </summary>
  public class CONSREQ
  {
    public List<stHdrOO4Ocol> CONSREQ_col { get; set; }
    public List<stHdrOO4Oindex> CONSREQ_idx { get; set; }
    public stHdrOO4Otbl CONSREQ_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return CONSREQ_tab;
    }

    public CONSREQ() {
      // Description has lPrec 30, so lMaxLen 31 and it spans 10 to 41; RuleType then starts at 43.
      CONSREQ_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "ConsReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 3, szName = "RuleType", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 5, szName = "Function", siType = 1, lPrec = 50, lBegPos = 62, lEndPos = 113, lMaxLen = 51 }
      };
            CONSREQ_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex
        {
          szTableName = "CONSREQ", siIdxId = 1,
          szName = "CONSREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        }
      };
            // Function ends at 113, giving lRecSize 115.
            CONSREQ_tab = new stHdrOO4Otbl
      {
        szTableName = "CONSREQ",
        siNumCol = 5, lRecSize = 115, lBufSize = 126, pColumn = CONSREQ_col,
        siNumIdx = 1, siPrimaryIdx = 0, pIndex = CONSREQ_idx
      };
    }
  }

  /// <summary>
  /// Six columns keyed on ConsentSig, built the same way.
  /// </summary>
  public class CONSSIG
  {
    public List<stHdrOO4Ocol> CONSSIG_col { get; set; }
    public List<stHdrOO4Oindex> CONSSIG_idx { get; set; }
    public stHdrOO4Otbl CONSSIG_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return CONSSIG_tab;
    }

    public CONSSIG() {
      // Signee (siType 1, lPrec 30) runs 29 to 60, so Required starts at 62.
      CONSSIG_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "ConsentSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Signee", siType = 1, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 5, szName = "Required", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "NameRequired", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
      };
            CONSSIG_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex
        {
          szTableName = "CONSSIG", siIdxId = 1,
          szName = "CONSSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        }
      };
            // lRecSize 82 is NameRequired's end of 80 plus two.
            CONSSIG_tab = new stHdrOO4Otbl
      {
        szTableName = "CONSSIG",
        siNumCol = 6, lRecSize = 82, lBufSize = 98, pColumn = CONSSIG_col,
        siNumIdx = 1, siPrimaryIdx = 0, pIndex = CONSSIG_idx
      };
    }
  }

  /// <summary>
  /// Four columns keyed on Id.
  /// </summary>
  public class CONSULTS
  {
    public List<stHdrOO4Ocol> CONSULTS_col { get; set; }
    public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }
    public stHdrOO4Otbl CONSULTS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return CONSULTS_tab;
    }

    public CONSULTS() {
      // Id is siType 2 with lPrec 5 yet still occupies 8 bytes; ShortDesc with lPrec 3 gets
      // lMaxLen 4 and spans 43 to 47.
      CONSULTS_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Desc", siType = 96, lPrec = 20, lBegPos = 10, lEndPos = 31, lMaxLen = 21 },
        new stHdrOO4Ocol { siColId = 3, szName = "ReqApprove", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "ShortDesc", siType = 96, lPrec = 3, lBegPos = 43, lEndPos = 47, lMaxLen = 4 }
      };
            CONSULTS_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex
        {
          szTableName = "CONSULTS", siIdxId = 1,
          szName = "CONSULTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        }
      };
            // lRecSize 49 is ShortDesc's end of 47 plus two.
            CONSULTS_tab = new stHdrOO4Otbl
      {
        szTableName = "CONSULTS",
        siNumCol = 4, lRecSize = 49, lBufSize = 58, pColumn = CONSULTS_col,
        siNumIdx = 1, siPrimaryIdx = 0, pIndex = CONSULTS_idx
      };
    }
  }

  /// <summary>
  /// Four columns with a two-column composite primary key.
  /// </summary>
  public class CONTINIT
  {
    public List<stHdrOO4Ocol> CONTINIT_col { get; set; }
    public List<stHdrOO4Oindex> CONTINIT_idx { get; set; }
    public stHdrOO4Otbl CONTINIT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return CONTINIT_tab;
    }

    public CONTINIT() {
      CONTINIT_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Page", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
      };
            CONTINIT_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex
        {
          // The key is Contract and PtSig, siColId 1 and 4, skipping Page and Order; lKeyLen 20 is
          // two 10-byte parts, and siFldsInKey matches the array length of 2.
          szTableName = "CONTINIT", siIdxId = 1,
          szName = "CONTINIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
          siColIdxId = new short[] { 1,4 }
        }
      };
            // lRecSize 40 is PtSig's end of 38 plus two.
            CONTINIT_tab = new stHdrOO4Otbl
      {
        szTableName = "CONTINIT",
        siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = CONTINIT_col,
        siNumIdx = 1, siPrimaryIdx = 0, pIndex = CONTINIT_idx
      };
    }
  }

  /// <summary>
  /// The widest table here: seventeen columns and two indexes.
  /// </summary>
  public class CONTRACT
  {
    public List<stHdrOO4Ocol> CONTRACT_col { get; set; }
    public List<stHdrOO4Oindex> CONTRACT_idx { get; set; }
    public stHdrOO4Otbl CONTRACT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return CONTRACT_tab;
    }

    public CONTRACT() {
      // CONTENT (siType 113) has lMaxLen 484 and spans 50 to 534, so every later column starts at
      // 536 or beyond; resizing it means shifting all following lBegPos and lEndPos values and
      // lRecSize. siType 12 date columns take 8 bytes, as siType 2 columns do.
      CONTRACT_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 50, lEndPos = 534, lMaxLen = 484 },
        new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 536, lEndPos = 544, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 8, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 546, lEndPos = 554, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 9, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 556, lEndPos = 563, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 10, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 565, lEndPos = 573, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 575, lEndPos = 583, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 12, szName = "DelAudit", siType = 2, lPrec = 10, lBegPos = 585, lEndPos = 593, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 13, szName = "Denied", siType = 2, lPrec = 5, lBegPos = 595, lEndPos = 603, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 14, szName = "SigStatus", siType = 2, lPrec = 5, lBegPos = 605, lEndPos = 613, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 15, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 615, lEndPos = 648, lMaxLen = 33 },
        new stHdrOO4Ocol { siColId = 16, szName = "Description", siType = 1, lPrec = 80, lBegPos = 650, lEndPos = 731, lMaxLen = 81 },
        new stHdrOO4Ocol { siColId = 17, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 733, lEndPos = 741, lMaxLen = 8 }
      };
            CONTRACT_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex
        {
          // The non-unique PATTYPEDATEKEY index is listed first, so the primary index sits at
          // position 1 in this list. Its key order starts with Patient (4), then Type (2).
          szTableName = "CONTRACT", siIdxId = 1,
          szName = "CONTRACT_PATTYPEDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 20,
          siColIdxId = new short[] { 4,2,0 }
        },
        new stHdrOO4Oindex
        {
          szTableName = "CONTRACT", siIdxId = 2,
          szName = "CONTRACT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        }
      };
            // siPrimaryIdx 1 depends on the index order above, so reordering the indexes requires
            // changing it; lRecSize 743 is AddDateTime's end of 741 plus two.
            CONTRACT_tab = new stHdrOO4Otbl
      {
        szTableName = "CONTRACT",
        siNumCol = 17, lRecSize = 743, lBufSize = 818, pColumn = CONTRACT_col,
        siNumIdx = 2, siPrimaryIdx = 1, pIndex = CONTRACT_idx
      };
    }
  }

  /// <summary>
  /// Four columns sharing CONTINIT's composite key shape.
  /// </summary>
  public class CONTSIG
  {
    public List<stHdrOO4Ocol> CONTSIG_col { get; set; }
    public List<stHdrOO4Oindex> CONTSIG_idx { get; set; }
    public stHdrOO4Otbl CONTSIG_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return CONTSIG_tab;
    }

    public CONTSIG() {
      // Name with lPrec 60 has lMaxLen 61 and spans 43 to 104, so PtSig starts at 106.
      CONTSIG_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Signee", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 1, lPrec = 60, lBegPos = 43, lEndPos = 104, lMaxLen = 61 },
        new stHdrOO4Ocol { siColId = 4, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 106, lEndPos = 114, lMaxLen = 8 }
      };
            CONTSIG_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex
        {
          // Same Contract plus PtSig composite key as CONTINIT, with the same lKeyLen of 20.
          szTableName = "CONTSIG", siIdxId = 1,
          szName = "CONTSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
          siColIdxId = new short[] { 1,4 }
        }
      };
            // lRecSize 116 is PtSig's end of 114 plus two.
            CONTSIG_tab = new stHdrOO4Otbl
      {
        szTableName = "CONTSIG",
        siNumCol = 4, lRecSize = 116, lBufSize = 122, pColumn = CONTSIG_col,
        siNumIdx = 1, siPrimaryIdx = 0, pIndex = CONTSIG_idx
      };
    }
  }

  /// <summary>
  /// The only table here keyed by a siType 96 column instead of a siType 2 one.
  /// </summary>
  public class COUNTRY
  {
    public List<stHdrOO4Ocol> COUNTRY_col { get; set; }
    public List<stHdrOO4Oindex> COUNTRY_idx { get; set; }
    public stHdrOO4Otbl COUNTRY_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return COUNTRY_tab;
    }

    public COUNTRY() {
      // Country (lPrec 30, lMaxLen 31) spans 0 to 31, so UseAddressCheck starts at 33.
      COUNTRY_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "Country", siType = 96, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 2, szName = "UseAddressCheck", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
      };
            COUNTRY_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex
        {
          // lKeyLen 33 follows the same rule as the 10-byte keys: Country's lMaxLen of 31 plus
          // two.
          szTableName = "COUNTRY", siIdxId = 1,
          szName = "COUNTRY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33,
          siColIdxId = new short[] { 1 }
        }
      };
            // lRecSize 43 is UseAddressCheck's end of 41 plus two.
            COUNTRY_tab = new stHdrOO4Otbl
      {
        szTableName = "COUNTRY",
        siNumCol = 2, lRecSize = 43, lBufSize = 50, pColumn = COUNTRY_col,
        siNumIdx = 1, siPrimaryIdx = 0, pIndex = COUNTRY_idx
      };
    }
  }

  /// <summary>
  /// Six columns keyed on Coverage.
  /// </summary>
  public class COVERAGE
  {
    public List<stHdrOO4Ocol> COVERAGE_col { get; set; }
    public List<stHdrOO4Oindex> COVERAGE_idx { get; set; }
    public stHdrOO4Otbl COVERAGE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() {
      return COVERAGE_tab;
    }

    public COVERAGE() {
      // Order here has lPrec 10, where the other tables give Order lPrec 5, yet it still takes 8
      // bytes, so the offsets are unaffected.
      COVERAGE_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "Coverage", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
        new stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "IsRider", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }
      };
            COVERAGE_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex
        {
          // Single-column primary key on Coverage, so lKeyLen is 10.
          szTableName = "COVERAGE", siIdxId = 1,
          szName = "COVERAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        }
      };
            // lRecSize 83 is IsRider's end of 81 plus two.
            COVERAGE_tab = new stHdrOO4Otbl
      {
        szTableName = "COVERAGE",
        siNumCol = 6, lRecSize = 83, lBufSize = 106, pColumn = COVERAGE_col,
        siNumIdx = 1, siPrimaryIdx = 0, pIndex = COVERAGE_idx
      };
    }
  }
}
