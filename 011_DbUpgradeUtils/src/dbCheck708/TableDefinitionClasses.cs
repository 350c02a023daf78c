/*
 * Builds fixed, in-memory definitions for three tables: EOBAMT, EOBCAS and EOBCASTX. Each
 * constructor fills a column list and an index list, then builds a table header that points at
 * both lists and carries their counts and sizes. GetTableDefn returns that header. Callers must
 * construct the class first, since the header only exists once the constructor has run.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
  public class EOBAMT
  {
    public stHdrOO4Otbl EOBAMT_tab { get; set; }
    public System.Collections.Generic.List<stHdrOO4Ocol> EOBAMT_col { get; set; }
    public System.Collections.Generic.List<stHdrOO4Oindex> EOBAMT_idx { get; set; }

    /// <summary>
    /// Returns whatever is currently in EOBAMT_tab, so it is the header built by the constructor
    /// unless a caller has assigned the property since.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return EOBAMT_tab;
    }

    public EOBAMT()
    {
      EOBAMT_col = new System.Collections.Generic.List<stHdrOO4Ocol>();
      // Each column starts two past the previous column's lEndPos, and lMaxLen is lEndPos minus
      // lBegPos; for example, Qualifier spans 30 to 33, giving 3.
      EOBAMT_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "EOBAmt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
      EOBAMT_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
      EOBAMT_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
      EOBAMT_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 });
      EOBAMT_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 });
      EOBAMT_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
      // siColIdxId holds siColId values, which start at 1, not list positions; here it keys on
      // EOBAmt. lKeyLen 10 equals that column's lPrec.
      EOBAMT_idx.Add(new stHdrOO4Oindex { szTableName = "EOBAMT", siIdxId = 1, szName = "EOBAMT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
      // The header is built last because it references the finished column and index lists.
      // siNumCol and siNumIdx repeat the list counts and must be updated by hand if a list
      // changes. lRecSize 45 is the last lEndPos, 43, plus 2. siPrimaryIdx 0 is a position in the
      // index list.
      EOBAMT_tab = new stHdrOO4Otbl { szTableName = "EOBAMT", siNumCol = 5, lRecSize = 45, lBufSize = 66, pColumn = EOBAMT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EOBAMT_idx };
    }
  }

  public class EOBCAS
  {
    public stHdrOO4Otbl EOBCAS_tab { get; set; }
    public System.Collections.Generic.List<stHdrOO4Ocol> EOBCAS_col { get; set; }
    public System.Collections.Generic.List<stHdrOO4Oindex> EOBCAS_idx { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return EOBCAS_tab;
    }

    public EOBCAS()
    {
      EOBCAS_col = new System.Collections.Generic.List<stHdrOO4Ocol>();
      EOBCAS_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
      EOBCAS_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
      EOBCAS_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
      // CASGroup and CASReason share siType 96 with EOBAMT's Qualifier; CASReason spans 35 to 42,
      // giving lMaxLen 7.
      EOBCAS_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "CASGroup", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 });
      EOBCAS_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "CASReason", siType = 96, lPrec = 6, lBegPos = 35, lEndPos = 42, lMaxLen = 7 });
      EOBCAS_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 44, lEndPos = 52, lMaxLen = 8 });
      EOBCAS_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "CasStatus", siType = 2, lPrec = 5, lBegPos = 54, lEndPos = 62, lMaxLen = 8 });
      EOBCAS_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
      EOBCAS_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCAS", siIdxId = 1, szName = "EOBCAS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
      // lRecSize 64 follows the same rule: the last lEndPos, 62 for CasStatus, plus 2.
      EOBCAS_tab = new stHdrOO4Otbl { szTableName = "EOBCAS", siNumCol = 7, lRecSize = 64, lBufSize = 90, pColumn = EOBCAS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EOBCAS_idx };
    }
  }

  public class EOBCASTX
  {
    public stHdrOO4Otbl EOBCASTX_tab { get; set; }
    public System.Collections.Generic.List<stHdrOO4Ocol> EOBCASTX_col { get; set; }
    public System.Collections.Generic.List<stHdrOO4Oindex> EOBCASTX_idx { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return EOBCASTX_tab;
    }

    public EOBCASTX()
    {
      EOBCASTX_col = new System.Collections.Generic.List<stHdrOO4Ocol>();
      EOBCASTX_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
      EOBCASTX_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
      EOBCASTX_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
      EOBCASTX_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
      // This index keys on column 3, ClaimCAS, and is marked neither primary nor unique.
      EOBCASTX_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCASTX", siIdxId = 1, szName = "EOBCASTX_CLAIMCAS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
      // Like the index above, this keys on a single non-primary, non-unique column, here column 2,
      // OrigRecNo.
      EOBCASTX_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCASTX", siIdxId = 2, szName = "EOBCASTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
      EOBCASTX_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCASTX", siIdxId = 3, szName = "EOBCASTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
      // siPrimaryIdx 2 is a position in the list counted from 0, so it selects the third entry,
      // EOBCASTX_PRIMARY, whose siIdxId happens to be 3. lRecSize 30 is ClaimCAS's lEndPos of 28
      // plus 2.
      EOBCASTX_tab = new stHdrOO4Otbl { szTableName = "EOBCASTX", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = EOBCASTX_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = EOBCASTX_idx };
    }
  }

}
