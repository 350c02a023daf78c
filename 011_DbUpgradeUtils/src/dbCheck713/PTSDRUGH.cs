/*
 * Describes the PTSDRUGH table as constant data. Its eighteen columns are the PTSDRUG columns,
 * with the same names, siType, lPrec and widths in the same order, preceded by a PtSDrugH column.
 * It also has three index records and a header with literal sizes. The constructor fills the
 * columns, then the indexes, then the header that references both, and GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck713
{
  /// <summary>
  /// Each instance builds the same description from constants only; the constructor takes no input.
  /// </summary>
  public class PTSDRUGH
  {
    /// <summary>
    /// Because the leading PtSDrugH column takes 0–8 plus the 2-position gap, every other column
    /// sits 10 positions later than its PTSDRUG counterpart.
    /// </summary>
    public List<stHdrOO4Ocol> PTSDRUGH_col { get; set; }
    /// <summary>
    /// Three index descriptors in the order APPTKEY, PRIMARY, PTSDRUGKEY, so the header's
    /// zero-based siPrimaryIdx of 1 selects the middle entry. Adding an index ahead of PRIMARY
    /// would require raising siPrimaryIdx to match.
    /// </summary>
    public List<stHdrOO4Oindex> PTSDRUGH_idx { get; set; }
    /// <summary>
    /// The header's siNumCol (18), siNumIdx (3), lRecSize (191) and lBufSize (286) are typed in
    /// rather than computed, so each must be kept in step with the lists by hand.
    /// </summary>
    public stHdrOO4Otbl PTSDRUGH_tab { get; set; }

    /// <summary>
    /// Returns whatever PTSDRUGH_tab currently holds; since the setter is public, that may be a
    /// value a caller assigned after construction.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.PTSDRUGH_tab;
    }

    /// <summary>
    /// The header block reads PTSDRUGH_col and PTSDRUGH_idx, so it has to run after both are
    /// filled; moved earlier, it would store null for pColumn and pIndex.
    /// </summary>
    public PTSDRUGH()
    {
      //##########PTSDRUGH_col BEGIN
      this.PTSDRUGH_col =
                    new List<stHdrOO4Ocol>() { 
                              
                    new stHdrOO4Ocol()
                          {
                          // Positions keep the rule lBegPos = previous lEndPos + 2 and lMaxLen =
                          // lEndPos − lBegPos. PtSDrugH 0–8 pushes PtSDrug to 10–18, Appointment
                          // to 20–28, and the 11-wide Drug to 30–41, so AnesUnit begins at 43. The
                          // same shift carries through to ShortName at 173–189, compared with
                          // 163–179 in PTSDRUG. That end plus 2 gives lRecSize 191, which is 10
                          // more than PTSDRUG's 181.
                          siColId =    1,
                          szName =     "PtSDrugH",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    0,
                          lEndPos =    8,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    2,
                          szName =     "PtSDrug",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    10,
                          lEndPos =    18,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    3,
                          szName =     "Appointment",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    20,
                          lEndPos =    28,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    4,
                          szName =     "Drug",
                          siType =     96,
                          lPrec =      10,
                          lBegPos =    30,
                          lEndPos =    41,
                          lMaxLen =    11
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    5,
                          szName =     "AnesUnit",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    43,
                          lEndPos =    51,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    6,
                          szName =     "AnesDelv",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    53,
                          lEndPos =    61,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    7,
                          szName =     "AnesGaug",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    63,
                          lEndPos =    71,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    8,
                          szName =     "Deleted",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    73,
                          lEndPos =    81,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    9,
                          szName =     "Audit",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    83,
                          lEndPos =    91,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    10,
                          szName =     "Order",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    93,
                          lEndPos =    101,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    11,
                          szName =     "OtherDrug",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    103,
                          lEndPos =    111,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    12,
                          szName =     "Waste",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    113,
                          lEndPos =    121,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    13,
                          szName =     "WasteAmount",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    123,
                          lEndPos =    131,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    14,
                          szName =     "WasteDeleted",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    133,
                          lEndPos =    141,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    15,
                          szName =     "WasteAudit",
                          siType =     2,
                          lPrec =      10,
                          lBegPos =    143,
                          lEndPos =    151,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    16,
                          szName =     "SDrugHType",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    153,
                          lEndPos =    161,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    17,
                          szName =     "IsContinued",
                          siType =     2,
                          lPrec =      5,
                          lBegPos =    163,
                          lEndPos =    171,
                          lMaxLen =    8
                          },

                    new stHdrOO4Ocol()
                          {
                          siColId =    18,
                          szName =     "ShortName",
                          siType =     1,
                          lPrec =      15,
                          lBegPos =    173,
                          lEndPos =    189,
                          lMaxLen =    16
                          }
            };
      //##########PTSDRUGH_col END

      //##########PTSDRUGH_idx BEGIN
      this.PTSDRUGH_idx =
                    new List<stHdrOO4Oindex>() { 
         
                    new stHdrOO4Oindex()
                          {
                          // Keys refer to this table's own siColId numbers, so they differ from
                          // PTSDRUG's. APPTKEY uses 3 (Appointment, which is column 2 in PTSDRUG),
                          // PTSDRUGKEY uses 2 (PtSDrug), and PRIMARY uses 1 (PtSDrugH). Only
                          // PRIMARY has siPrimary and siUnique set. The siIdxId values 1 to 3
                          // follow list order, and every key gives lKeyLen 10, matching its
                          // column's lPrec.
                          szTableName =  "PTSDRUGH",
                          siIdxId =      1,
                          szName =       "PTSDRUGH_APPTKEY",
                          siPrimary =    0, 
                          siUnique =     0,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 3 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSDRUGH",
                          siIdxId =      2,
                          szName =       "PTSDRUGH_PRIMARY",
                          siPrimary =    1, 
                          siUnique =     1,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 1 }
                          },

                    new stHdrOO4Oindex()
                          {
                          szTableName =  "PTSDRUGH",
                          siIdxId =      3,
                          szName =       "PTSDRUGH_PTSDRUGKEY",
                          siPrimary =    0, 
                          siUnique =     0,  
                          siFldsInKey =  1, 
                          lKeyLen =      10,    
                          siColIdxId =   new short[] { 2 }
                          },

                    };
      //##########PTSDRUGH_idx END


      //##########PTSDRUGH_tab BEGIN
      this.PTSDRUGH_tab =
                    
                    new stHdrOO4Otbl()            
                          {
                          szTableName =  "PTSDRUGH",
                          siNumCol =     18,
                          lRecSize =     191,
                          lBufSize =     286,       
                          pColumn =      PTSDRUGH_col,
                          siNumIdx =     3,   
                          siPrimaryIdx = 1,
                          pIndex =       PTSDRUGH_idx
                          };
    }
  }
}
