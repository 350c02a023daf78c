/*
 * Lays out the PTNEEHIS table in code: ten columns, where the first is its own key and columns 2
 * through 10 carry the PTNEED columns in the same order and widths, shifted by 10 bytes. Two
 * indexes follow, a non-unique one on Patient and a unique primary one on the first column. The
 * header is built last and references both lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
  public class PTNEEHIS
  {
    /// <summary>
    /// PTNEEHIS_col
    /// </summary>
    public List<stHdrOO4Ocol> PTNEEHIS_col { get; set; }

    /// <summary>
    /// PTNEEHIS_idx
    /// </summary>
    public List<stHdrOO4Oindex> PTNEEHIS_idx { get; set; }

    /// <summary>
    /// PTNEEHIS_tab
    /// </summary>
    public stHdrOO4Otbl PTNEEHIS_tab { get; set; }

    /// <summary>
    /// Get the table (OO4O) structure definition
    /// </summary>
    /// <returns>Populated table (OO4O) structure for use in creation</returns>
    public stHdrOO4Otbl GetTableDefn()
    {
      // Returns the same header on each call unless PTNEEHIS_tab is reassigned through its public
      // setter.
      return PTNEEHIS_tab;
    }

    /// <summary>
    /// Constructor 
    /// </summary>
    public PTNEEHIS()
    {
      // siType 96 columns take lPrec + 1 = 7 bytes, Note takes 100 + 1 = 101, and the others take
      // 8. Each next lBegPos is the prior lEndPos + 2: for example, Note ends at 79 + 101 = 180,
      // so NeedSts starts at 182.
      PTNEEHIS_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol { siColId = 1, szName = "PtNeeHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 2, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 4, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
        new stHdrOO4Ocol { siColId = 5, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 6, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 7, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
        new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 100, lBegPos = 79, lEndPos = 180, lMaxLen = 101 },
        new stHdrOO4Ocol { siColId = 10, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 182, lEndPos = 189, lMaxLen = 7 },


      };

      PTNEEHIS_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          // siColIdxId 3 is Patient's siColId here (it is 2 in PTNEED), because the added first
          // column shifts the ids by one; lKeyLen 10 matches that column's lPrec. siPrimary and
          // siUnique 0 allow many rows to share a patient value.
          szTableName = "PTNEEHIS", siIdxId = 1, szName = "PTNEEHIS_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[]{3}
        },
        new stHdrOO4Oindex
        {
          szTableName = "PTNEEHIS", siIdxId = 2, szName = "PTNEEHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[]{1}
        }
      };

      // siNumCol 10, siNumIdx 2 and lRecSize 191 (last lEndPos 189 + 2) are literals and must be
      // updated along with the lists. siPrimaryIdx 1 is the primary index's list position.
      PTNEEHIS_tab = new stHdrOO4Otbl
      {
        szTableName = "PTNEEHIS",
        siNumCol = 10, lRecSize = 191, lBufSize = 230,
        pColumn = PTNEEHIS_col,
        siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTNEEHIS_idx
      };
    }
  }
}
